/*
 * Carries a protobuf-net response with reserved bytes on tag 1, an optional signed coin_num on tag
 * 3 and an optional unsigned 64-bit tid on tag 4. No member uses tag 2, so tag 2 in the input is
 * not mapped to a property and is kept in the extension object instead.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeCoinToGiftRsp")]
  public class ExchangeCoinToGiftRsp : global::ProtoBuf.IExtensible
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
  
    private int? _coin_num;
    /// <summary>
    /// Tag 3, not 2, is the wire identity of coin_num; renumbering it would make peers read it as a
    /// different field.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_num
    {
      get { return _coin_num ?? default(int); }
      set { _coin_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_numSpecified
    {
      get { return _coin_num != null; }
      // Example: with _coin_num null, coin_numSpecified = true sets it to 0, and the field is then
      // written.
      set { if (value == (_coin_num == null)) _coin_num = value ? coin_num : (int?)null; }
    }
  
    private ulong? _tid;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong tid
    {
      // An absent tid reads as 0, so tidSpecified is the test for presence.
      get { return _tid ?? default(ulong); }
      set { _tid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tidSpecified
    {
      get { return _tid != null; }
      set { if (value == (_tid == null)) _tid = value ? tid : (ulong?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
