/*
 * Defines the protobuf-net response message that holds an optional raw byte field and a repeated
 * list of AuthorArticle sub-messages under field 2. The list is readonly and never null.
 * Deserialization appends each decoded entry to it in wire order, and unrecognised fields are held
 * by the extension object.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量获取文章信息和评论列表
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchGetArticleInfoRsp")]
    public class BatchGetArticleInfoRsp : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        private readonly List<AuthorArticle> _author_article_list = new List<AuthorArticle>();
        private ProtoBuf.IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]

        public byte[] reserved_buf

        {

            get { return _reserved_buf; }

            set { _reserved_buf = value; }

        }
        [XmlIgnore]

        [Browsable(false)]

        public bool reserved_bufSpecified

        {

            get { return _reserved_buf != null; }

            set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }

        }

        /// <summary>
        /// Field 2 has no packing, so each AuthorArticle is written as its own length-delimited
        /// entry, and an empty list emits nothing.
        /// </summary>
        [ProtoMember(2, Name = @"author_article_list", DataFormat = DataFormat.Default)]

        public List<AuthorArticle> author_article_list

        {

            get { return _author_article_list; }

        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
