/*
 * Response message for protobuf-net with an opaque buffer as field 1 and an unsigned 64-bit
 * comment_id as field 2. Both are optional and are written only when assigned. The Specified,
 * ShouldSerialize and Reset members follow the same presence rules as PublishCommentReq, and the
 * extension object keeps unrecognised fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PublishCommentRsp")]
    public class PublishCommentRsp : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _comment_id;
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
                if (value == (this.reserved_buf == null)) this.reserved_buf = value ? this.reserved_buf : (byte[])null;
            }
        }

        private bool ShouldSerializereserved_buf()
        {
            return this.reserved_bufSpecified;
        }

        private void Resetreserved_buf()
        {
            this.reserved_bufSpecified = false;
        }
        /// <summary>
        /// A reader should test comment_idSpecified first, because an absent field and a received 0
        /// both read back as 0 here.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"comment_id", DataFormat = DataFormat.TwosComplement)]
        public ulong comment_id
        {
            get
            {
                return this._comment_id.GetValueOrDefault();
            }
            set
            {
                this._comment_id = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool comment_idSpecified
        {
            get
            {
                return this._comment_id != null;
            }
            set
            {
                // Setting false clears a received id; setting true on an absent one records an
                // explicit 0.
                if (value == (this._comment_id == null)) this._comment_id = value ? this.comment_id : default(ulong?);
            }
        }

        private bool ShouldSerializecomment_id()
        {
            return this.comment_idSpecified;
        }

        private void Resetcomment_id()
        {
            this.comment_idSpecified = false;
        }

        /// <summary>
        /// The extension store is created lazily and stays null until something calls this with
        /// createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
