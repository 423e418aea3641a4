/*
 * Response message with an optional byte buffer, a repeated NearbyArticle list and an int has_more
 * at fields 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetNearbyArticleListRsp")]
    public class GetNearbyArticleListRsp : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// Decoding appends one NearbyArticle per field-2 entry in wire order. The list itself is
        /// never replaced or null.
        /// </summary>
        private readonly List<NearbyArticle> _nearby_articles = new List<NearbyArticle>();
        [ProtoMember(2, Name="nearby_articles", DataFormat=DataFormat.Default)]
        public List<NearbyArticle> nearby_articles
        {
            get{return _nearby_articles;}
        }
    
        /// <summary>
        /// has_more is an int, not a bool, so any int value is carried. At 0 it is omitted, and a
        /// reader sees 0 either way.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="has_more", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int has_more
        {
            get { return this._has_more; }
            set{this._has_more = value;}
        }
    
    
        private byte[] _reserved_buf;

        private int _has_more;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
