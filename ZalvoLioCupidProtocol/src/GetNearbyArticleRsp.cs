/*
 * Response message with an optional byte buffer, a repeated AuthorArticle list and a repeated list
 * of ulong values in more_inner_id_list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetNearbyArticleRsp")]
    public class GetNearbyArticleRsp : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// Each AuthorArticle is encoded as a separate embedded message under field 2. The list
        /// starts empty and is never null.
        /// </summary>
        private readonly List<AuthorArticle> _author_article_list = new List<AuthorArticle>();
        [ProtoMember(2, Name="author_article_list", DataFormat=DataFormat.Default)]
        public List<AuthorArticle> author_article_list
        {
            get{return _author_article_list;}
        }
    
        /// <summary>
        /// These are unpacked varints, so each id gets its own tag byte: an id of 200 costs three
        /// bytes in total and an id of 1 costs two.
        /// </summary>
        private readonly List<ulong> _more_inner_id_list = new List<ulong>();
        [ProtoMember(3, Name="more_inner_id_list", DataFormat=DataFormat.TwosComplement)]
        public List<ulong> more_inner_id_list
        {
            get{return _more_inner_id_list;}
        }


        private byte[] _reserved_buf;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
