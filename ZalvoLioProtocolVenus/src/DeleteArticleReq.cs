/*
 * Represents a protobuf-net request that names an article to delete: reserved bytes on tag 1, then
 * article_id and author_inner_id as optional unsigned 64-bit integers on tags 2 and 3. Each number
 * lives in a nullable field so that absence differs from zero, and the Specified flags expose that
 * difference to the serializer.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteArticleReq")]
  public class DeleteArticleReq : global::ProtoBuf.IExtensible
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
  
    private ulong? _article_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id
    {
      // An unset id reads as 0, so code must check article_idSpecified, not compare with zero, to
      // learn whether the field was sent.
      get { return _article_id ?? default(ulong); }
      set { _article_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified
    {
      get { return _article_id != null; }
      // Example: with _article_id null, setting true stores article_id, which reads 0, so the
      // field becomes present with value 0. Setting false resets it to null.
      set { if (value == (_article_id == null)) _article_id = value ? article_id : (ulong?)null; }
    }
    
    private ulong? _author_inner_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong author_inner_id
    {
      get { return _author_inner_id ?? default(ulong); }
      set { _author_inner_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool author_inner_idSpecified
    {
      get { return _author_inner_id != null; }
      set { if (value == (_author_inner_id == null)) _author_inner_id = value ? author_inner_id : (ulong?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
