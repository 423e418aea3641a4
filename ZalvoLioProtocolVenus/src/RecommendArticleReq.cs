/*
 * Holds a request message for protobuf-net with an optional opaque buffer (tag 1) and two optional
 * unsigned 64-bit values, article_id (tag 2) and author_inner_id (tag 3). Each has a nullable
 * backing field where null means not sent. It is read through a getter that substitutes 0 and a
 * Specified property that reports or changes presence.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="RecommendArticleReq")]
    public class RecommendArticleReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _article_id;
        private ulong? _author_inner_id;
        private IExtension extensionObject;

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
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            // True on a null buffer reassigns null and leaves it absent, since there is no default
            // array to materialize.
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [Browsable(false), XmlIgnore]
        public bool article_idSpecified
        {
            get { return this._article_id != null; }
            // True on an unset article_id stores 0, so a zero id is then sent explicitly; false
            // removes it.
            set { if (value == (this._article_id == null)) this._article_id = value ? this.article_id : (ulong?)null; }
        }

        [ProtoMember(2, IsRequired=false, Name="article_id", DataFormat=DataFormat.TwosComplement)]
        public ulong article_id
        {
            get { return this._article_id ?? default(ulong); }
            set
            {
                this._article_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool author_inner_idSpecified
        {
            get { return this._author_inner_id != null; }
            set { if (value == (this._author_inner_id == null)) this._author_inner_id = value ? this.author_inner_id : (ulong?)null; }
        }

        /// <summary>
        /// Written as a plain varint: values below 128 take one byte, and the full ulong range
        /// takes up to ten.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="author_inner_id", DataFormat=DataFormat.TwosComplement)]
        public ulong author_inner_id
        {
            get { return this._author_inner_id ?? default(ulong); }
            set
            {
                this._author_inner_id = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
