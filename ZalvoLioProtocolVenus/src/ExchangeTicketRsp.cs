/*
 * Carries a protobuf-net response with reserved bytes on tag 1 and an optional tick_info byte
 * array on tag 2, the same layout as CommonLoginRsp.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeTicketRsp")]
  public class ExchangeTicketRsp : global::ProtoBuf.IExtensible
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
  
    private byte[] _tick_info;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"tick_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] tick_info
    {
      get { return _tick_info; }
      // tick_info is stored by reference; the class does not inspect or validate its bytes.
      set { _tick_info = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tick_infoSpecified
    {
      get { return this.tick_info != null; }
      // False clears tick_info to null and omits tag 2. True only keeps an existing array and
      // cannot make a null one present.
      set { if (value == (this.tick_info == null)) this.tick_info = value ? this.tick_info : default(byte[]); }
    }
  
    /// <summary>
    /// Null until unknown fields arrive or the extension is requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
