/*
 * Models a protobuf-net record with an optional byte-array payload on tag 1 and three optional
 * signed integers, type, version and valid_flag, on tags 2 to 4. The integers are kept in nullable
 * backing fields, so the Specified properties can tell an unset value from an explicit zero, while
 * the public getters report 0 in both cases.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfigInfo")]
  public class ConfigInfo : global::ProtoBuf.IExtensible
  {
    private byte[] _value;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] value
    {
      get { return _value; }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified
    {
      get { return this.value != null; }
      // Here value is the bool argument and this.value is the byte-array property; swapping them
      // would change what the comparison tests.
      set { if (value == (this.value == null)) this.value = value ? this.value : default(byte[]); }
    }
  
    private int? _type;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative type takes ten bytes on the wire while a
    /// small positive number takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? type : (int?)null; }
    }
    
    private int? _version;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int version
    {
      get { return _version ?? default(int); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? version : (int?)null; }
    }
    
    private int? _valid_flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"valid_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int valid_flag
    {
      get { return _valid_flag ?? default(int); }
      set { _valid_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valid_flagSpecified
    {
      get { return _valid_flag != null; }
      set { if (value == (_valid_flag == null)) _valid_flag = value ? valid_flag : (int?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }
  
}
