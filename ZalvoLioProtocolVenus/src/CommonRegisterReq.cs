/*
 * Describes a protobuf-net request with three optional byte-array fields, reserved_buf, secret_key
 * and register_msg, on tags 1, 2 and 3. The class treats the payload bytes as opaque: it only
 * stores them and reports through each Specified property whether the array is non-null. Unknown
 * fields found during deserialization go to the extension object.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonRegisterReq")]
  public class CommonRegisterReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    /// <summary>
    /// ProtoMemberAttribute and ProtoMember name the same attribute, because C# lets the Attribute
    /// suffix be dropped. Both spellings in these files behave alike.
    /// </summary>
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
  
    private byte[] _secret_key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"secret_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] secret_key
    {
      get { return _secret_key; }
      set { _secret_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool secret_keySpecified
    {
      get { return this.secret_key != null; }
      // The setter acts only when the requested flag differs from the current state. True on a
      // null secret_key does nothing, and false on a set one nulls it.
      set { if (value == (this.secret_key == null)) this.secret_key = value ? this.secret_key : default(byte[]); }
    }
  
    private byte[] _register_msg;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"register_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] register_msg
    {
      get { return _register_msg; }
      set { _register_msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool register_msgSpecified
    {
      get { return this.register_msg != null; }
      set { if (value == (this.register_msg == null)) this.register_msg = value ? this.register_msg : default(byte[]); }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
