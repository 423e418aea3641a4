/*
 * Carries a report against one article: the author and article ids as ulong varints, a reason code
 * as an int varint, and an optional opaque buffer. Every scalar is stored in a nullable field, so
 * a report built without a reason leaves tag 4 out entirely instead of sending 0. The paired
 * Specified properties let callers test or clear presence.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Request to report an article. Tags 2 and 3 are author_inner_id then article_id, the reverse
    /// of RecommendArticleReq, where the article id comes first.
    /// </summary>
    [Serializable, ProtoContract(Name="ReportArticleReq")]
    public class ReportArticleReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _author_inner_id;
        private ulong? _article_id;
        private int? _reason;
        private IExtension extensionObject;

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set
            {
                this._reserved_buf = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool author_inner_idSpecified
        {
            get { return this._author_inner_id != null; }
            // Setting this to true on an unset id stores 0, so the id is then sent as 0. Setting
            // it to false drops the id from the message.
            set { if (value == (this._author_inner_id == null)) this._author_inner_id = value ? this.author_inner_id : (ulong?)null; }
        }

        [ProtoMember(2, IsRequired=false, Name="author_inner_id", DataFormat=DataFormat.TwosComplement)]
        public ulong author_inner_id
        {
            // Returns 0 for an absent id. Any assignment, including 0, marks the field present.
            get { return this._author_inner_id ?? default(ulong); }
            set
            {
                this._author_inner_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool article_idSpecified
        {
            get { return this._article_id != null; }
            set { if (value == (this._article_id == null)) this._article_id = value ? this.article_id : (ulong?)null; }
        }

        /// <summary>
        /// Senders must not assume that recommend and report share the same tag layout.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="article_id", DataFormat=DataFormat.TwosComplement)]
        public ulong article_id
        {
            get { return this._article_id ?? default(ulong); }
            set
            {
                this._article_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool reasonSpecified
        {
            get { return this._reason != null; }
            set { if (value == (this._reason == null)) this._reason = value ? this.reason : (int?)null; }
        }

        /// <summary>
        /// Reason is a raw int code under tag 4. No set of values is defined in this class.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="reason", DataFormat=DataFormat.TwosComplement)]
        public int reason
        {
            // A negative reason such as -1 takes ten bytes, since an int under TwosComplement is
            // sign-extended to 64 bits.
            get { return this._reason ?? default(int); }
            set
            {
                this._reason = value;
            }
        }
        /// <summary>
        /// Lets protobuf-net keep tags it does not recognise in extensionObject, so extra fields
        /// from a peer survive a decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
