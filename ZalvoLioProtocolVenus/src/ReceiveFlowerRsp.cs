/*
 * Holds a response message for protobuf-net with an opaque buffer (tag 1), coin_num and coin_rate
 * as 32-bit ints (tags 2 and 4), and send_inner_id as an unsigned 64-bit value (tag 3). Each value
 * lives in a nullable field where null means absent. The getters hide that by returning 0, and the
 * Specified properties expose and toggle it.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="ReceiveFlowerRsp")]
    public class ReceiveFlowerRsp : IExtensible
    {
        private byte[] _reserved_buf;
        private int? _coin_num;
        private ulong? _send_inner_id;
        private int? _coin_rate;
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

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [ProtoMember(2, IsRequired=false, Name="coin_num", DataFormat=DataFormat.TwosComplement)]
        public int coin_num
        {
            // An absent coin_num and one received as 0 both read 0 here; only coin_numSpecified
            // tells them apart.
            get { return this._coin_num ?? default(int); }
            set
            {
                this._coin_num = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool coin_numSpecified
        {
            get { return this._coin_num != null; }
            // True on an absent value stores 0, making the field present so it is written as a
            // zero varint; false sets it back to null.
            set { if (value == (this._coin_num == null)) this._coin_num = value ? this.coin_num : (int?)null; }
        }

        [ProtoMember(3, IsRequired=false, Name="send_inner_id", DataFormat=DataFormat.TwosComplement)]
        public ulong send_inner_id
        {
            get { return this._send_inner_id ?? default(ulong); }
            set
            {
                this._send_inner_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool send_inner_idSpecified
        {
            get { return this._send_inner_id != null; }
            set { if (value == (this._send_inner_id == null)) this._send_inner_id = value ? this.send_inner_id : (ulong?)null; }
        }

        [Browsable(false), XmlIgnore]
        public bool coin_rateSpecified
        {
            get { return this._coin_rate != null; }
            set { if (value == (this._coin_rate == null)) this._coin_rate = value ? this.coin_rate : (int?)null; }
        }

        /// <summary>
        /// Declared after its Specified property, but the wire layout follows the tag numbers, not
        /// member order. Under TwosComplement a negative rate takes ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="coin_rate", DataFormat=DataFormat.TwosComplement)]
        public int coin_rate
        {
            get { return this._coin_rate ?? default(int); }
            set
            {
                this._coin_rate = value;
            }
        }
        /// <summary>
        /// Unknown fields met while reading are kept here, so they survive a read and rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
