/*
 * Defines a protobuf-net response with reserved bytes on tag 1 and an optional unsigned 64-bit
 * like_id on tag 2, plus an extension slot for undeclared fields.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DoLikeRsp")]
  public class DoLikeRsp : global::ProtoBuf.IExtensible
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
  
    private ulong? _like_id;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong like_id
    {
      // A response lacking tag 2 still reads like_id as 0, so check like_idSpecified before
      // treating 0 as a real id.
      get { return _like_id ?? default(ulong); }
      set { _like_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool like_idSpecified
    {
      get { return _like_id != null; }
      // The flag setter acts only on a change: true on an unset id stores 0, false on a set id
      // clears it, and repeating the current state does nothing.
      set { if (value == (_like_id == null)) _like_id = value ? like_id : (ulong?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
