/*
 * Carries a two-field protobuf-net response: an optional reserved byte array on tag 1 and an
 * optional tick_info byte array on tag 2. Presence of each field is a plain non-null check, and
 * unrecognised tags read from input are kept in the extension object.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonLoginRsp")]
  public class CommonLoginRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tick_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] tick_info
    {
      get { return _tick_info; }
      set { _tick_info = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tick_infoSpecified
    {
      get { return this.tick_info != null; }
      // Assigning false clears tick_info to null. Assigning true cannot create an array, so
      // callers must set tick_info itself to mark it present.
      set { if (value == (this.tick_info == null)) this.tick_info = value ? this.tick_info : default(byte[]); }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
