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
            set
            {
            }
        }

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            set
            {
                this._reserved_buf = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool author_inner_idSpecified
        {
            set
            {
            }
        }

        [ProtoMember(2, IsRequired=false, Name="author_inner_id", DataFormat=DataFormat.TwosComplement)]
        public ulong author_inner_id
        {
            set
            {
                this._author_inner_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool article_idSpecified
        {
            set
            {
            }
        }

        /// <summary>
        /// Senders must not assume that recommend and report share the same tag layout.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="article_id", DataFormat=DataFormat.TwosComplement)]
        public ulong article_id
        {
            set
            {
                this._article_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool reasonSpecified
        {
            set
            {
            }
        }

        /// <summary>
        /// Reason is a raw int code under tag 4. No set of values is defined in this class.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="reason", DataFormat=DataFormat.TwosComplement)]
        public int reason
        {
            set
            {
                this._reason = value;
            }
        }
    }
}
