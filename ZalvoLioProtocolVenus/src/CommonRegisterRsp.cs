/*
 * Defines a protobuf-net response whose only declared field is an optional reserved byte array on
 * tag 1. Any other tags received are held in the extension object so they can be written back out.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonRegisterRsp")]
  public class CommonRegisterRsp : global::ProtoBuf.IExtensible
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
      // Clearing the flag nulls reserved_buf; setting it true does not allocate an array.
      set { if (value == (this.reserved_buf == null)) this.reserved_buf = value ? this.reserved_buf : default(byte[]); }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
