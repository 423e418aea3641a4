/*
 * Holds a protobuf-net message with three optional byte-array fields on tags 1 to 3, plus a slot
 * for unknown fields. Each byte-array property has a Specified flag that reports whether the array
 * is non-null, and the serializer writes a field only when it is present. GetExtensionObject lets
 * protobuf-net store fields whose tags are not declared here, so they survive a read-then-write
 * round trip.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonLoginReq")]
  public class CommonLoginReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    /// <summary>
    /// Tag 1, not the property name, identifies this field on the wire, so changing the number
    /// breaks exchange with peers that read the current layout.
    /// </summary>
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
      // Setting true while the array is null leaves it null, so the flag stays false. Setting
      // false drops any array to null, so the field is omitted.
      set { if (value == (this.reserved_buf == null)) this.reserved_buf = value ? this.reserved_buf : default(byte[]); }
    }
  
    private byte[] _secret_key;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"secret_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (this.secret_key == null)) this.secret_key = value ? this.secret_key : default(byte[]); }
    }
  
    private byte[] _login_msg;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"login_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] login_msg
    {
      get { return _login_msg; }
      set { _login_msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool login_msgSpecified
    {
      get { return this.login_msg != null; }
      set { if (value == (this.login_msg == null)) this.login_msg = value ? this.login_msg : default(byte[]); }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this can return null when no unknown fields were read. The shared
    /// helper stores any object it creates in extensionObject through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
