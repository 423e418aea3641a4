/*
 * Builds a protobuf-net request of nine optional scalars after an opaque buffer: integer selectors
 * and counts, a float latitude and longitude, an unsigned timestamp and a 64-bit article id. Every
 * scalar lives in a nullable field, so the wire carries only what a caller assigned. Each
 * Specified property lets code test or clear that presence. The extension object keeps fields with
 * tags this class does not declare, so reading and rewriting an instance does not lose them.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimelineNearbyArticleReq")]
  public partial class TimelineNearbyArticleReq : global::ProtoBuf.IExtensible {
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
    /// Written as a plain varint under TwosComplement, so a negative value such as -1 takes ten
    /// bytes on the wire, while a small non-negative value takes one.
    /// </summary>
    private int? _extract_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extract_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int extract_type {
      get { return _extract_type ?? default(int); }
      set { this._extract_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extract_typeSpecified {
      get { return _extract_type != null; }
      // Example: on a fresh instance, setting extract_typeSpecified true stores 0, and the field
      // is then sent as 0; setting it false afterward makes it absent again, and it is skipped.
      set { if(value == (null == _extract_type)) _extract_type = value ? _extract_type.GetValueOrDefault() : (int?)null; }
    }
    
    /// <summary>
    /// An int rather than a bool, so any integer can be sent; an unset value reads as 0 and is not
    /// written.
    /// </summary>
    private int? _force_update;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"force_update", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int force_update {
      get { return _force_update ?? default(int); }
      set { this._force_update = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool force_updateSpecified {
      get { return _force_update != null; }
      set { if(value == (null == _force_update)) _force_update = value ? _force_update.GetValueOrDefault() : (int?)null; }
    }
    
    /// <summary>
    /// FixedSize makes the float a 4-byte fixed32 field, so every value costs the same five bytes
    /// including its one-byte key, whatever its magnitude.
    /// </summary>
    private float? _latitude;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float latitude {
      get { return _latitude ?? default(float); }
      set { this._latitude = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool latitudeSpecified {
      get { return _latitude != null; }
      set { if(value == (null == _latitude)) _latitude = value ? _latitude.GetValueOrDefault() : (float?)null; }
    }
    
    /// <summary>
    /// Same 4-byte float encoding as latitude; the two are independent, so setting one does not
    /// mark the other present.
    /// </summary>
    private float? _longitude;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float longitude {
      get { return _longitude ?? default(float); }
      set { this._longitude = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool longitudeSpecified {
      get { return _longitude != null; }
      set { if(value == (null == _longitude)) _longitude = value ? _longitude.GetValueOrDefault() : (float?)null; }
    }
    
    /// <summary>
    /// Unsigned 32-bit, so it holds 0 to 4294967295; a 0 sent on purpose can be told apart from no
    /// value only through timestampSpecified.
    /// </summary>
    private uint? _timestamp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timestamp {
      get { return _timestamp ?? default(uint); }
      set { this._timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified {
      get { return _timestamp != null; }
      set { if(value == (null == _timestamp)) _timestamp = value ? _timestamp.GetValueOrDefault() : (uint?)null; }
    }
    
    /// <summary>
    /// 64-bit unsigned; values above 2^63-1 still round-trip because the varint carries all 64
    /// bits, at up to ten bytes.
    /// </summary>
    private ulong? _article_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id {
      get { return _article_id ?? default(ulong); }
      set { this._article_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified {
      get { return _article_id != null; }
      set { if(value == (null == _article_id)) _article_id = value ? _article_id.GetValueOrDefault() : (ulong?)null; }
    }
    
    /// <summary>
    /// Signed, so a caller can assign a negative count; nothing in this class clamps it, and an
    /// unset value reads as 0.
    /// </summary>
    private int? _req_num;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"req_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int req_num {
      get { return _req_num ?? default(int); }
      set { this._req_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool req_numSpecified {
      get { return _req_num != null; }
      set { if(value == (null == _req_num)) _req_num = value ? _req_num.GetValueOrDefault() : (int?)null; }
    }
    
    /// <summary>
    /// Like the other int fields, absent and 0 read the same through the getter;
    /// extract_commentsSpecified separates the two cases.
    /// </summary>
    private int? _extract_comments;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"extract_comments", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int extract_comments {
      get { return _extract_comments ?? default(int); }
      set { this._extract_comments = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extract_commentsSpecified {
      get { return _extract_comments != null; }
      set { if(value == (null == _extract_comments)) _extract_comments = value ? _extract_comments.GetValueOrDefault() : (int?)null; }
    }
    
    /// <summary>
    /// Highest declared tag, 10; any other tag a peer sends lands in the extension object rather
    /// than being dropped.
    /// </summary>
    private int? _req_flower_num;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"req_flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int req_flower_num {
      get { return _req_flower_num ?? default(int); }
      set { this._req_flower_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool req_flower_numSpecified {
      get { return _req_flower_num != null; }
      set { if(value == (null == _req_flower_num)) _req_flower_num = value ? _req_flower_num.GetValueOrDefault() : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
