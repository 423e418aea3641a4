/*
 * Request message for protobuf-net with an opaque buffer, an unsigned 64-bit inner_id and two
 * signed 32-bit values, operation and extra, as fields 1 to 4. Each field's presence rests on a
 * nullable or reference backing store. Specified properties expose it, and the private
 * ShouldSerialize and Reset methods let protobuf-net skip or clear unassigned fields. The code
 * gives no meaning to the operation or extra numbers; it only carries them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PunishUserReq")]
    public class PunishUserReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _inner_id;
        /// <summary>
        /// Signed nullable ints, so negative values are legal and are kept as assigned.
        /// </summary>
        private int? _operation;
        private int? _extra;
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
        /// Field 2 uses unsigned varint encoding, so ids up to 127 fit in one byte after the tag.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong inner_id
        {
            get
            {
                return this._inner_id.GetValueOrDefault();
            }
            set
            {
                this._inner_id = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool inner_idSpecified
        {
            get
            {
                return this._inner_id != null;
            }
            set
            {
                if (value == (this._inner_id == null)) this._inner_id = value ? this.inner_id : default(ulong?);
            }
        }

        private bool ShouldSerializeinner_id()
        {
            return this.inner_idSpecified;
        }

        private void Resetinner_id()
        {
            this.inner_idSpecified = false;
        }
        /// <summary>
        /// Encoded as a plain varint, not zigzag, so a negative operation such as -1 takes ten
        /// bytes on the wire, while small positive values take one.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"operation", DataFormat = DataFormat.TwosComplement)]
        public int operation
        {
            get
            {
                // Unset reads as 0, which cannot be told apart from a sent 0 without
                // operationSpecified.
                return this._operation.GetValueOrDefault();
            }
            set
            {
                this._operation = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool operationSpecified
        {
            get
            {
                return this._operation != null;
            }
            set
            {
                // Flips only on a state change. True on an unset field stores 0, false on a set
                // one clears it, and repeating the current state does nothing.
                if (value == (this._operation == null)) this._operation = value ? this.operation : default(int?);
            }
        }

        private bool ShouldSerializeoperation()
        {
            return this.operationSpecified;
        }

        private void Resetoperation()
        {
            this.operationSpecified = false;
        }
        /// <summary>
        /// Field 4 shares the rules of operation, including the ten-byte encoding of negative
        /// values.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"extra", DataFormat = DataFormat.TwosComplement)]
        public int extra
        {
            get
            {
                return this._extra.GetValueOrDefault();
            }
            set
            {
                this._extra = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool extraSpecified
        {
            get
            {
                return this._extra != null;
            }
            set
            {
                if (value == (this._extra == null)) this._extra = value ? this.extra : default(int?);
            }
        }

        private bool ShouldSerializeextra()
        {
            return this.extraSpecified;
        }

        private void Resetextra()
        {
            this.extraSpecified = false;
        }

        /// <summary>
        /// Gives protobuf-net access to the lazily created store of fields this class does not
        /// declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
