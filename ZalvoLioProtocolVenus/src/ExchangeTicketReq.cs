/*
 * Holds a protobuf-net request with three optional byte arrays, reserved_buf, secret_key and
 * login_msg, on tags 1 to 3, the same field layout as CommonLoginReq. Each array is present
 * exactly when non-null, as its Specified flag reports. Undeclared tags read from input are kept
 * in the extension object.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeTicketReq")]
  public class ExchangeTicketReq : global::ProtoBuf.IExtensible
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
  
    private byte[] _secret_key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"secret_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] secret_key
    {
      // The array is returned as stored, not copied, so editing its bytes in place changes what
      // will be serialized.
      get { return _secret_key; }
      set { _secret_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool secret_keySpecified
    {
      get { return this.secret_key != null; }
      // Setting the flag to false nulls secret_key. Setting it to true on a null array leaves it
      // null, and the flag stays false.
      set { if (value == (this.secret_key == null)) this.secret_key = value ? this.secret_key : default(byte[]); }
    }
  
    private byte[] _login_msg;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"login_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// With createIfMissing true, the helper builds the extension object on first use and keeps it
    /// in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
