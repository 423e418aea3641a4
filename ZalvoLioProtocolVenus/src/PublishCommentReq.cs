/*
 * Carries a PublishCommentReq protobuf message through protobuf-net: an opaque buffer, three
 * unsigned 64-bit ids and a text body as fields 1 to 5. Each field has a nullable or reference
 * backing store, so "never set" differs from "set to 0 or empty", and a Specified property reports
 * that state. protobuf-net calls the private ShouldSerialize and Reset methods by name, so only
 * assigned fields reach the wire, and unknown incoming fields land in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PublishCommentReq")]
    public class PublishCommentReq : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Nullable so that null can mean not sent; the public properties report 0 for null.
        /// </summary>
        private ulong? _article_id;
        private ulong? _to_inner_id;
        private string _content;
        private ulong? _article_inner_id;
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
        /// Presence means a non-null buffer. Setting this to true while the buffer is null leaves
        /// it null, so only assigning reserved_buf makes the field present.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get
            {
                return this.reserved_buf != null;
            }
            set
            {
                // Runs only when the requested state differs from the current one. For example,
                // false with a buffer present gives false == false, so the buffer is cleared.
                if (value == (this.reserved_buf == null)) this.reserved_buf = value ? this.reserved_buf : (byte[])null;
            }
        }

        /// <summary>
        /// protobuf-net finds this by its ShouldSerialize name; returning false keeps field 1 out
        /// of the output.
        /// </summary>
        private bool ShouldSerializereserved_buf()
        {
            return this.reserved_bufSpecified;
        }

        private void Resetreserved_buf()
        {
            this.reserved_bufSpecified = false;
        }
        /// <summary>
        /// Field 2 is a varint: the tag byte 0x10, then the value, so 300 becomes 0xAC 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"article_id", DataFormat = DataFormat.TwosComplement)]
        public ulong article_id
        {
            get
            {
                // Unset reads as 0, so check article_idSpecified to tell an absent id from an
                // explicit 0.
                return this._article_id.GetValueOrDefault();
            }
            set
            {
                this._article_id = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_idSpecified
        {
            get
            {
                return this._article_id != null;
            }
            set
            {
                // True on an unset field stores the getter result 0, making the field present with
                // value 0; false resets it to null.
                if (value == (this._article_id == null)) this._article_id = value ? this.article_id : default(ulong?);
            }
        }

        private bool ShouldSerializearticle_id()
        {
            return this.article_idSpecified;
        }

        private void Resetarticle_id()
        {
            this.article_idSpecified = false;
        }
        [ProtoMember(3, IsRequired = false, Name = @"to_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong to_inner_id
        {
            get
            {
                return this._to_inner_id.GetValueOrDefault();
            }
            set
            {
                this._to_inner_id = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool to_inner_idSpecified
        {
            get
            {
                return this._to_inner_id != null;
            }
            set
            {
                if (value == (this._to_inner_id == null)) this._to_inner_id = value ? this.to_inner_id : default(ulong?);
            }
        }

        private bool ShouldSerializeto_inner_id()
        {
            return this.to_inner_idSpecified;
        }

        private void Resetto_inner_id()
        {
            this.to_inner_idSpecified = false;
        }
        /// <summary>
        /// Field 4 is a length-delimited UTF-8 string. Null means absent, while an empty string is
        /// present and is written with length 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        {
            get
            {
                return this.content != null;
            }
            set
            {
                if (value == (this.content == null)) this.content = value ? this.content : (string)null;
            }
        }

        private bool ShouldSerializecontent()
        {
            return this.contentSpecified;
        }

        private void Resetcontent()
        {
            this.contentSpecified = false;
        }
        [ProtoMember(5, IsRequired = false, Name = @"article_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong article_inner_id
        {
            get
            {
                return this._article_inner_id.GetValueOrDefault();
            }
            set
            {
                this._article_inner_id = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_inner_idSpecified
        {
            get
            {
                return this._article_inner_id != null;
            }
            set
            {
                if (value == (this._article_inner_id == null)) this._article_inner_id = value ? this.article_inner_id : default(ulong?);
            }
        }

        private bool ShouldSerializearticle_inner_id()
        {
            return this.article_inner_idSpecified;
        }

        private void Resetarticle_inner_id()
        {
            this.article_inner_idSpecified = false;
        }

        /// <summary>
        /// Passing the field by ref lets the helper create the store when createIfMissing is true,
        /// and otherwise hand back the current value, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
