/*
 * Request message named PushMessageReq for protobuf-net: an opaque buffer, an unsigned 64-bit
 * inner_id, a signed push_cmd, an unsigned 64-bit extra_int and an extra_val byte array as fields
 * 1 to 5. Each field keeps a nullable or reference store so it can be omitted, and Specified
 * properties report that. protobuf-net uses the private ShouldSerialize and Reset methods to send
 * only assigned fields. The code attaches no meaning to push_cmd or the extra values and does not
 * relate them to each other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PushMessageReq")]
    public class PushMessageReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _inner_id;
        /// <summary>
        /// Signed, so a negative command is stored and sent as given, costing ten bytes as a
        /// varint.
        /// </summary>
        private int? _push_cmd;
        private ulong? _extra_int;
        /// <summary>
        /// Null when absent; the reference is kept as assigned, not copied.
        /// </summary>
        private byte[] _extra_val;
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
        /// Same id encoding and presence rules as in PushLoginReq.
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
        [ProtoMember(3, IsRequired = false, Name = @"push_cmd", DataFormat = DataFormat.TwosComplement)]
        public int push_cmd
        {
            get
            {
                // Reads 0 when omitted. A caller branching on push_cmd should check
                // push_cmdSpecified first, since 0 may also be sent.
                return this._push_cmd.GetValueOrDefault();
            }
            set
            {
                this._push_cmd = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool push_cmdSpecified
        {
            get
            {
                return this._push_cmd != null;
            }
            set
            {
                // For example, push_cmdSpecified = true on a new object makes field 3 present with
                // value 0.
                if (value == (this._push_cmd == null)) this._push_cmd = value ? this.push_cmd : default(int?);
            }
        }

        private bool ShouldSerializepush_cmd()
        {
            return this.push_cmdSpecified;
        }

        private void Resetpush_cmd()
        {
            this.push_cmdSpecified = false;
        }
        /// <summary>
        /// Unsigned 64-bit varint, unlike the signed push_cmd, so values up to 18446744073709551615
        /// fit and none is negative.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"extra_int", DataFormat = DataFormat.TwosComplement)]
        public ulong extra_int
        {
            get
            {
                // Omitted reads as 0, which cannot be told from a sent 0 without
                // extra_intSpecified.
                return this._extra_int.GetValueOrDefault();
            }
            set
            {
                this._extra_int = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool extra_intSpecified
        {
            get
            {
                return this._extra_int != null;
            }
            set
            {
                // Acts only on a state change, like the other Specified setters.
                if (value == (this._extra_int == null)) this._extra_int = value ? this.extra_int : default(ulong?);
            }
        }

        private bool ShouldSerializeextra_int()
        {
            return this.extra_intSpecified;
        }

        private void Resetextra_int()
        {
            this.extra_intSpecified = false;
        }
        /// <summary>
        /// Field 5 carries raw bytes whose layout is not defined here.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"extra_val", DataFormat = DataFormat.Default)]
        public byte[] extra_val
        {
            get
            {
                return this._extra_val;
            }
            set
            {
                this._extra_val = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool extra_valSpecified
        {
            get
            {
                return this.extra_val != null;
            }
            set
            {
                // False drops the bytes; true leaves a null array null.
                if (value == (this.extra_val == null)) this.extra_val = value ? this.extra_val : (byte[])null;
            }
        }

        /// <summary>
        /// protobuf-net calls this before writing field 5; an empty array still returns true.
        /// </summary>
        private bool ShouldSerializeextra_val()
        {
            return this.extra_valSpecified;
        }

        private void Resetextra_val()
        {
            this.extra_valSpecified = false;
        }

        /// <summary>
        /// Keeps fields numbered other than 1 to 5 available to protobuf-net through a lazily made
        /// store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
