/*
 * Defines a protobuf-net response with reserved bytes on tag 1 and three optional numbers: a
 * signed flower_num on tag 2, a signed coin_num on tag 3 and an unsigned 64-bit tid on tag 4. Each
 * number is kept nullable, so its Specified flag can tell a missing field from 0, while the getter
 * returns 0 for both.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeCoinToFlowerRsp")]
  public class ExchangeCoinToFlowerRsp : global::ProtoBuf.IExtensible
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
  
    private int? _flower_num;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flower_num
    {
      // Reads 0 when the response omitted tag 2; use flower_numSpecified to tell that from an
      // explicit zero.
      get { return _flower_num ?? default(int); }
      set { _flower_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flower_numSpecified
    {
      get { return _flower_num != null; }
      set { if (value == (_flower_num == null)) _flower_num = value ? flower_num : (int?)null; }
    }
  
    private int? _coin_num;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_num
    {
      // coin_num is a signed int, so a negative value can be stored and would be written as a
      // ten-byte varint.
      get { return _coin_num ?? default(int); }
      set { _coin_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_numSpecified
    {
      get { return _coin_num != null; }
      set { if (value == (_coin_num == null)) _coin_num = value ? coin_num : (int?)null; }
    }
  
    private ulong? _tid;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong tid
    {
      // tid is unsigned 64-bit, so values above long.MaxValue fit here; an absent tid reads as 0.
      get { return _tid ?? default(ulong); }
      set { _tid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tidSpecified
    {
      get { return _tid != null; }
      // Example: after tidSpecified = false on a tid of 42, _tid is null, tid reads 0 and tag 4 is
      // not written.
      set { if (value == (_tid == null)) _tid = value ? tid : (ulong?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
