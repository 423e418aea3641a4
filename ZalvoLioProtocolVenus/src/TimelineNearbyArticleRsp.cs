/*
 * Defines a protobuf-net reply with an opaque buffer and a list of AuthorArticle entries. The list
 * is repeated field 2, written as one length-delimited item per element in list order.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimelineNearbyArticleRsp")]
  public partial class TimelineNearbyArticleRsp : global::ProtoBuf.IExtensible {
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf {
      get { return _reserved_buf; }
      set { this._reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified {
      get { return _reserved_buf != null; }
      set { if(value == (null == _reserved_buf)) _reserved_buf = value ? _reserved_buf : (byte[])null; }
    }
    
    /// <summary>
    /// Created with the object and given no setter, so the deserializer appends into this same
    /// list, and callers fill or clear it in place; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AuthorArticle> _article_infos = new global::System.Collections.Generic.List<AuthorArticle>();
    [global::ProtoBuf.ProtoMember(2, Name=@"article_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AuthorArticle> article_infos {
      get { return _article_infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
