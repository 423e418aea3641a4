/*
 * Asks to clear feeds, optionally naming one by an unsigned 64-bit feeds_id, with a reserved
 * buffer and an extension slot.
 */
using System;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"ClearFeedsReq")]
    public class ClearFeedsReq : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// feeds_id is optional; a request without it still encodes.
        /// </summary>
        private ulong? _feeds_id;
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
        [XmlIgnore, Browsable(false)]
        public bool reserved_bufSpecified
        {
            get
            {
                return this._reserved_buf != null;
            }
            set
            {
                // The assignment runs only when the request differs from the current state;
                // because true reads the null buffer back, only false changes anything.
                if (value == (this._reserved_buf == null))
                {
                    this._reserved_buf = (value ? this.reserved_buf : null);
                }
            }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"feeds_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong feeds_id
        {
            // Reading feeds_id while it is absent throws InvalidOperationException from .Value.
            get { return _feeds_id.Value; }
            set { _feeds_id = value; }
        }
        /// <summary>
        /// GetValueOrDefault returns 0 for an empty nullable instead of throwing, so setting this
        /// flag true on an absent feeds_id stores 0, and feeds_id then reads and serializes as 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool feeds_idSpecified
        {
            get { return _feeds_id != null; }
            // Setting true with no value set reads the empty nullable and throws; assign feeds_id
            // instead.
            set { if (value == (_feeds_id == null)) _feeds_id = value ? this._feeds_id.GetValueOrDefault() : (ulong?)null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the field by ref so the helper can store an extension object that it creates
            // on demand.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
