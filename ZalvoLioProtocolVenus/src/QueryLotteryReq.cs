/*
 * Request message named QueryLotteryReq with an optional opaque buffer as field 1 and an optional
 * unsigned 64-bit activity_id as field 2. Presence rests on null, is exposed by the Specified
 * properties, and is used by protobuf-net through the private ShouldSerialize and Reset methods.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"QueryLotteryReq")]
    public class QueryLotteryReq : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Nullable so that sending no activity_id at all differs from sending activity 0.
        /// </summary>
        private ulong? _activity_id;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set
            {
                if (value == (this.reserved_buf == null))
                    this.reserved_buf = value ? this.reserved_buf : (byte[])null;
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
        /// Field 2 is a varint with the tag byte 0x10, so activity_id 1 encodes as 0x10 0x01.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
        public ulong activity_id
        {
            // Returns 0 for an omitted id, so a request built without setting it reads as activity
            // 0.
            get { return this._activity_id.GetValueOrDefault(); }
            set { this._activity_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activity_idSpecified
        {
            get { return this._activity_id != null; }
            set
            {
                // True on an omitted id stores 0 and makes it present; false removes it.
                if (value == (this._activity_id == null))
                    this._activity_id = value ? this.activity_id : default(ulong?);
            }
        }

        private bool ShouldSerializeactivity_id()
        {
            return this.activity_idSpecified;
        }

        private void Resetactivity_id()
        {
            this.activity_idSpecified = false;
        }

        /// <summary>
        /// Provides the lazily created store for fields other than 1 and 2.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
