/*
 * Describes a protobuf-net request carrying reserved bytes on tag 1 and two optional unsigned
 * 64-bit ids, article_id on tag 2 and article_inner_id on tag 3. Each id sits in a nullable
 * backing field. Its getter substitutes 0 when absent, and its Specified flag reports and toggles
 * presence.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DoLikeReq")]
  public class DoLikeReq : global::ProtoBuf.IExtensible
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
  
    private ulong? _article_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id
    {
      // Returns 0 both for an id that was not sent and for an explicit 0; only article_idSpecified
      // separates the two.
      get { return _article_id ?? default(ulong); }
      set { _article_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified
    {
      get { return _article_id != null; }
      set { if (value == (_article_id == null)) _article_id = value ? article_id : (ulong?)null; }
    }
    
    private ulong? _article_inner_id;
    /// <summary>
    /// TwosComplement on a ulong writes a plain varint, so ids up to 127 take one byte and larger
    /// ones take more, up to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"article_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_inner_id
    {
      get { return _article_inner_id ?? default(ulong); }
      set { _article_inner_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_inner_idSpecified
    {
      get { return _article_inner_id != null; }
      // Turning the flag on for a missing id records 0 as present.
      set { if (value == (_article_inner_id == null)) _article_inner_id = value ? article_inner_id : (ulong?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
