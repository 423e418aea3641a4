/*
 * Defines a protobuf-net message with two optional strings, login_id and md5_passwd, on tags 1 and
 * 2, an optional unsigned timestamp on tag 3 and an optional ticket byte array on tag 4. The
 * strings and the array count as present when non-null. timestamp uses a nullable backing field,
 * so absence and 0 can be told apart. Unlike the request and response messages, it has no
 * reserved_buf field.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeTicketMsg")]
  public class ExchangeTicketMsg : global::ProtoBuf.IExtensible
  {
    private string _login_id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"login_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string login_id
    {
      // An empty string is non-null, so it counts as present and is written; only null is omitted.
      get { return _login_id; }
      set { _login_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool login_idSpecified
    {
      get { return this.login_id != null; }
      set { if (value == (this.login_id == null)) this.login_id = value ? this.login_id : default(string); }
    }
  
    private string _md5_passwd;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"md5_passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string md5_passwd
    {
      get { return _md5_passwd; }
      set { _md5_passwd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool md5_passwdSpecified
    {
      get { return this.md5_passwd != null; }
      // Setting false nulls md5_passwd; setting true cannot create a string and leaves a null
      // value null.
      set { if (value == (this.md5_passwd == null)) this.md5_passwd = value ? this.md5_passwd : default(string); }
    }
  
    private uint? _timestamp;
    /// <summary>
    /// This timestamp is a uint, unlike the signed long timestamp in EncounterReq, so it cannot
    /// hold negative values.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timestamp
    {
      get { return _timestamp ?? default(uint); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? timestamp : (uint?)null; }
    }
    
    private byte[] _ticket;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] ticket
    {
      // The getter returns the stored array itself, so a caller that changes its bytes alters this
      // message.
      get { return _ticket; }
      set { _ticket = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ticketSpecified
    {
      get { return this.ticket != null; }
      set { if (value == (this.ticket == null)) this.ticket = value ? this.ticket : default(byte[]); }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
