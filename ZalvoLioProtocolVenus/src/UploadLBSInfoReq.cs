/*
 * Defines a protobuf-net request of an opaque buffer plus three doubles: latitude, longitude and
 * accuracy at tags 2 to 4. These are double precision, unlike the float coordinates in the
 * nearby-article request. Each value keeps its own presence, so a request can send coordinates and
 * omit accuracy.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UploadLBSInfoReq")]
  public partial class UploadLBSInfoReq : global::ProtoBuf.IExtensible {
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf {
      get { return _reserved_buf; }
      set { this._reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified {
      get { return _reserved_buf != null; }
      set { if(value == (null == _reserved_buf)) _reserved_buf = value ? _reserved_buf : (byte[])null; }
    }
    
    /// <summary>
    /// A coordinate of exactly 0.0 is a valid value, so latitudeSpecified, not the getter's 0,
    /// shows whether a value was sent.
    /// </summary>
    private double? _latitude;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double latitude {
      get { return _latitude ?? default(double); }
      set { this._latitude = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool latitudeSpecified {
      get { return _latitude != null; }
      // Setting the flag true on an absent latitude stores 0.0, which then serializes as a real
      // coordinate.
      set { if(value == (null == _latitude)) _latitude = value ? _latitude.GetValueOrDefault() : (double?)null; }
    }
    
    private double? _longitude;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double longitude {
      get { return _longitude ?? default(double); }
      set { this._longitude = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool longitudeSpecified {
      get { return _longitude != null; }
      set { if(value == (null == _longitude)) _longitude = value ? _longitude.GetValueOrDefault() : (double?)null; }
    }
    
    /// <summary>
    /// Absent reads as 0.0 through the getter; nothing in this class checks its sign or range.
    /// </summary>
    private double? _accuracy;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accuracy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double accuracy {
      get { return _accuracy ?? default(double); }
      set { this._accuracy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool accuracySpecified {
      get { return _accuracy != null; }
      // Setting false drops the stored accuracy; setting false again, or setting true while a
      // value exists, leaves the field as it is.
      set { if(value == (null == _accuracy)) _accuracy = value ? _accuracy.GetValueOrDefault() : (double?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
