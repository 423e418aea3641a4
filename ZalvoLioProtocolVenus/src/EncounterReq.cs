/*
 * Models a protobuf-net request with reserved bytes on tag 1 and four optional numbers: a signed
 * type on tag 2, a signed 64-bit timestamp on tag 3, a signed sex value on tag 4 and an unsigned
 * req_num on tag 5. Each number is held in a nullable field, so it is either absent or carries a
 * value, and the public getters turn absence into 0. The Specified flags let the serializer and
 * callers see which fields were actually set.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EncounterReq")]
  public class EncounterReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return this.reserved_buf != null; }
      set { if (value == (this.reserved_buf == null)) this.reserved_buf = value ? this.reserved_buf : default(byte[]); }
    }
  
    private int? _type;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      // Reads 0 when absent. A negative type is encoded as a ten-byte varint, because
      // TwosComplement does not zigzag-encode.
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
    
    private long? _timestamp;
    /// <summary>
    /// The class does not check or convert the timestamp; it carries whatever long the caller sets.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp ?? default(long); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? timestamp : (long?)null; }
    }
    
    private int? _sex;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex ?? default(int); }
      set { _sex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sexSpecified
    {
      get { return _sex != null; }
      set { if (value == (_sex == null)) _sex = value ? sex : (int?)null; }
    }
    
    private uint? _req_num;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"req_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint req_num
    {
      // req_num is unsigned, so values up to uint.MaxValue fit; an unset req_num reads as 0.
      get { return _req_num ?? default(uint); }
      set { _req_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool req_numSpecified
    {
      get { return _req_num != null; }
      // Example: with _req_num null, req_numSpecified = true stores 0 and the field is written.
      // Setting it false afterwards restores null.
      set { if (value == (_req_num == null)) _req_num = value ? req_num : (uint?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
