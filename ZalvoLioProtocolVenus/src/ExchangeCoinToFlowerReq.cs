/*
 * Represents a protobuf-net request with reserved bytes on tag 1 and an optional signed flower_num
 * on tag 2. The count is stored nullable, so an absent count differs from 0.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeCoinToFlowerReq")]
  public class ExchangeCoinToFlowerReq : global::ProtoBuf.IExtensible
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
    /// <summary>
    /// Tag 2 also holds flower_num in ExchangeCoinToFlowerRsp, but the tag numbers of the two
    /// messages are independent of each other.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flower_num
    {
      // flower_num is not range-checked here; a negative count is accepted and sent as a ten-byte
      // varint.
      get { return _flower_num ?? default(int); }
      set { _flower_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flower_numSpecified
    {
      get { return _flower_num != null; }
      // Setting the flag true on an unset count makes it present with 0; setting it false drops
      // the count.
      set { if (value == (_flower_num == null)) _flower_num = value ? flower_num : (int?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
