/*
 * Purchase response carried by protobuf-net: an opaque buffer, an unsigned 64-bit transaction_id
 * and two signed counts, flower_num and new_add, as fields 1 to 4. Each value keeps a nullable or
 * reference store, so through the Specified properties a reader can tell a field the sender
 * omitted from one sent as 0. The plain getters flatten both cases to 0. Nothing here ties
 * transaction_id to the request's field of the same name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PurchaseRsp")]
    public class PurchaseRsp : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Null until a value is assigned or read from the wire.
        /// </summary>
        private ulong? _transaction_id;
        private int? _flower_num;
        private int? _new_add;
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
        /// This is field 2 here but field 5 in PurchaseReq. Field numbers are separate per message,
        /// so copying between the two goes by property, not by field number.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"transaction_id", DataFormat = DataFormat.TwosComplement)]
        public ulong transaction_id
        {
            get { return this._transaction_id.GetValueOrDefault(); }
            set { this._transaction_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool transaction_idSpecified
        {
            get { return this._transaction_id != null; }
            set
            {
                if (value == (this._transaction_id == null))
                    this._transaction_id = value ? this.transaction_id : default(ulong?);
            }
        }

        private bool ShouldSerializetransaction_id()
        {
            return this.transaction_idSpecified;
        }

        private void Resettransaction_id()
        {
            this.transaction_idSpecified = false;
        }
        /// <summary>
        /// Signed 32-bit; a negative value is sent as a ten-byte varint and read back unchanged.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public int flower_num
        {
            // Returns 0 both for an omitted field and for a sent 0; flower_numSpecified separates
            // the two.
            get { return this._flower_num.GetValueOrDefault(); }
            set { this._flower_num = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified
        {
            get { return this._flower_num != null; }
            set
            {
                // Acts only when the flag actually changes: true on an omitted count stores 0, and
                // false on a present one drops it.
                if (value == (this._flower_num == null))
                    this._flower_num = value ? this.flower_num : default(int?);
            }
        }

        private bool ShouldSerializeflower_num()
        {
            return this.flower_numSpecified;
        }

        private void Resetflower_num()
        {
            this.flower_numSpecified = false;
        }
        /// <summary>
        /// Field 4 follows the rules of flower_num, so an omitted new_add and a sent 0 both read as
        /// 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"new_add", DataFormat = DataFormat.TwosComplement)]
        public int new_add
        {
            get { return this._new_add.GetValueOrDefault(); }
            set { this._new_add = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_addSpecified
        {
            get { return this._new_add != null; }
            set
            {
                if (value == (this._new_add == null))
                    this._new_add = value ? this.new_add : default(int?);
            }
        }

        private bool ShouldSerializenew_add()
        {
            return this.new_addSpecified;
        }

        private void Resetnew_add()
        {
            this.new_addSpecified = false;
        }

        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which fills the field through ref only when
        /// createIfMissing is true and the field is still null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
