/*
 * Asks to withdraw an article recommendation, naming the article and its author by unsigned 64-bit
 * ids, with a reserved buffer ahead of them as field 1. Each id has a nullable store, a property
 * and a Specified flag, and the extension object carries any undeclared fields.
 */
using System;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"CancelRecommendArticleReq")]
    public class CancelRecommendArticleReq : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// An unsigned varint needs up to ten bytes for a ulong; ids above long.MaxValue are still
        /// valid and decode unchanged.
        /// </summary>
        private ulong? _article_id;
        private ulong? _author_inner_id;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }
        /// <summary>
        /// Listing XmlIgnore and Browsable in one bracket is the same as separate attributes: the
        /// flag is left out of XML and hidden from property grids.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool reserved_bufSpecified
        {
            get
            {
                return this._reserved_buf != null;
            }
            set
            {
                // Only acts when the request differs from the current state; setting true while
                // null reads back null, so the buffer stays absent.
                if (value == (this._reserved_buf == null))
                {
                    this._reserved_buf = (value ? this.reserved_buf : null);
                }
            }
        }
        /// <summary>
        /// Both ids are optional on the wire; a request missing either one still serializes without
        /// error.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong article_id
        {
            get { return _article_id.Value; }
            set { _article_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_idSpecified
        {
            get { return _article_id != null; }
            // Setting true on an absent article_id stores 0, and that 0 is then written as field 2
            // like a real id.
            set { if (value == (_article_id == null)) _article_id = value ? this._article_id.GetValueOrDefault() : (ulong?)null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong author_inner_id
        {
            get { return _author_inner_id.Value; }
            set { _author_inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool author_inner_idSpecified
        {
            get { return _author_inner_id != null; }
            // The author id behaves the same way: true on an absent id records 0, and false on a
            // present one removes it from the wire.
            set { if (value == (_author_inner_id == null)) _author_inner_id = value ? this._author_inner_id.GetValueOrDefault() : (ulong?)null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
