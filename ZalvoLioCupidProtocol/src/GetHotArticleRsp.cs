/*
 * Response message with an optional byte buffer, a repeated AuthorArticle list and two int
 * counters, total_num and cur_begin_idx.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetHotArticleRsp")]
    public class GetHotArticleRsp : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// The message owns this list and exposes it only through a getter. Each AuthorArticle is
        /// written as its own field-2 entry, so item order on the wire follows list order and
        /// decoding keeps it.
        /// </summary>
        private readonly List<AuthorArticle> _author_article_list = new List<AuthorArticle>();
        [ProtoMember(2, Name="author_article_list", DataFormat=DataFormat.Default)]
        public List<AuthorArticle> author_article_list
        {
            get{return _author_article_list;}
        }
    
        /// <summary>
        /// total_num and cur_begin_idx are stored separately from the list's Count, and nothing in
        /// this class keeps them consistent with author_article_list.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="total_num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int total_num
        {
            get { return this._total_num; }
            set{this._total_num = value;}
        }
    
        [ProtoMember(4, IsRequired=false, Name="cur_begin_idx", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int cur_begin_idx
        {
            get { return this._cur_begin_idx; }
            set{this._cur_begin_idx = value;}
        }
    
    
        /// <summary>
        /// With every scalar at its default and the list empty, serialization yields zero bytes.
        /// </summary>
        private byte[] _reserved_buf;

        private int _total_num;
        private int _cur_begin_idx;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
