/*
 * Holds a protobuf-net request with reserved bytes on tag 1, three optional unsigned numbers
 * gift_type, gift_id and gift_num on tags 2 to 4, and a nested QQInfo message on tag 5. The
 * numbers use nullable backing fields with Specified flags. qq_info has no flag: a null reference
 * is what marks it absent. Undeclared tags go to the extension object.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeCoinToGiftReq")]
  public class ExchangeCoinToGiftReq : global::ProtoBuf.IExtensible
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
  
    private uint? _gift_type;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gift_type
    {
      // An unset gift_type reads as 0, the same as an explicit 0, so check gift_typeSpecified.
      get { return _gift_type ?? default(uint); }
      set { _gift_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gift_typeSpecified
    {
      get { return _gift_type != null; }
      set { if (value == (_gift_type == null)) _gift_type = value ? gift_type : (uint?)null; }
    }
    
    private uint? _gift_id;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"gift_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gift_id
    {
      get { return _gift_id ?? default(uint); }
      set { _gift_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gift_idSpecified
    {
      get { return _gift_id != null; }
      set { if (value == (_gift_id == null)) _gift_id = value ? gift_id : (uint?)null; }
    }
    
    private uint? _gift_num;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"gift_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gift_num
    {
      get { return _gift_num ?? default(uint); }
      // gift_num is unsigned, so it cannot go negative, and no upper bound is enforced here.
      set { _gift_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gift_numSpecified
    {
      get { return _gift_num != null; }
      // Setting the flag true on an unset gift_num stores 0 as present; setting it false on a set
      // one clears it.
      set { if (value == (_gift_num == null)) _gift_num = value ? gift_num : (uint?)null; }
    }
    
    /// <summary>
    /// Null by default, which DefaultValue(null) below declares. A null qq_info is left out of the
    /// encoded message.
    /// </summary>
    private QQInfo _qq_info = null;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"qq_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QQInfo qq_info
    {
      get { return _qq_info; }
      // The setter stores the reference as given, so later changes to that QQInfo object show up
      // here.
      set { _qq_info = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
