/*
 * Purchase request for protobuf-net with six optional fields: an opaque buffer, a product_id
 * string, a signed purchase_num, an unsigned 32-bit purchase_time, an unsigned 64-bit
 * transaction_id and a transaction_receipt string. Value-type fields keep nullable stores and
 * string or byte fields use null, so each can be absent. Specified properties expose that state,
 * and protobuf-net uses the private ShouldSerialize and Reset methods to write only assigned
 * fields. No field is checked or related to another here, so any count, time or receipt text is
 * passed on as given.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PurchaseReq")]
    public class PurchaseReq : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Null means no product_id on the wire; an empty string still counts as present.
        /// </summary>
        private string _product_id;
        private int? _purchase_num;
        /// <summary>
        /// Nullable so that a time of 0 can still be told from no time at all through
        /// purchase_timeSpecified.
        /// </summary>
        private uint? _purchase_time;
        private ulong? _transaction_id;
        private string _transaction_receipt;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            // The array is stored as assigned, with no copy, so later changes the caller makes to
            // it show up in what gets serialised.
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
        [ProtoMember(2, IsRequired = false, Name = @"product_id", DataFormat = DataFormat.Default)]
        public string product_id
        {
            get { return this._product_id; }
            set { this._product_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool product_idSpecified
        {
            get { return this.product_id != null; }
            set
            {
                // Clearing is the only effect: true on a null product_id leaves it null and
                // product_idSpecified false.
                if (value == (this.product_id == null))
                    this.product_id = value ? this.product_id : (string)null;
            }
        }

        private bool ShouldSerializeproduct_id()
        {
            return this.product_idSpecified;
        }

        private void Resetproduct_id()
        {
            this.product_idSpecified = false;
        }
        /// <summary>
        /// purchase_num is signed, so 0 and negative counts are accepted and sent; a negative one
        /// uses a ten-byte varint.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"purchase_num", DataFormat = DataFormat.TwosComplement)]
        public int purchase_num
        {
            get { return this._purchase_num.GetValueOrDefault(); }
            set { this._purchase_num = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool purchase_numSpecified
        {
            get { return this._purchase_num != null; }
            set
            {
                // For example, purchase_numSpecified = true on a fresh object stores 0 and makes
                // field 3 present; setting false afterwards puts it back to null.
                if (value == (this._purchase_num == null))
                    this._purchase_num = value ? this.purchase_num : default(int?);
            }
        }

        private bool ShouldSerializepurchase_num()
        {
            return this.purchase_numSpecified;
        }

        private void Resetpurchase_num()
        {
            this.purchase_numSpecified = false;
        }
        /// <summary>
        /// The uint range is 0 to 4294967295. It is written as a varint, so large values take up to
        /// five bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"purchase_time", DataFormat = DataFormat.TwosComplement)]
        public uint purchase_time
        {
            get { return this._purchase_time.GetValueOrDefault(); }
            set { this._purchase_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool purchase_timeSpecified
        {
            get { return this._purchase_time != null; }
            set
            {
                if (value == (this._purchase_time == null))
                    this._purchase_time = value ? this.purchase_time : default(uint?);
            }
        }

        private bool ShouldSerializepurchase_time()
        {
            return this.purchase_timeSpecified;
        }

        private void Resetpurchase_time()
        {
            this.purchase_timeSpecified = false;
        }
        /// <summary>
        /// Field 5 is an unsigned 64-bit varint of up to ten bytes; unset reads as 0.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"transaction_id", DataFormat = DataFormat.TwosComplement)]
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
        /// Field 6 is a UTF-8 length-delimited string. A long receipt is sent whole with its length
        /// prefix, since nothing here limits its size.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"transaction_receipt", DataFormat = DataFormat.Default)]
        public string transaction_receipt
        {
            get { return this._transaction_receipt; }
            set { this._transaction_receipt = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool transaction_receiptSpecified
        {
            get { return this.transaction_receipt != null; }
            set
            {
                // Same clear-only behaviour as product_idSpecified.
                if (value == (this.transaction_receipt == null))
                    this.transaction_receipt = value ? this.transaction_receipt : (string)null;
            }
        }

        private bool ShouldSerializetransaction_receipt()
        {
            return this.transaction_receiptSpecified;
        }

        private void Resettransaction_receipt()
        {
            this.transaction_receiptSpecified = false;
        }

        /// <summary>
        /// Lets protobuf-net keep incoming fields numbered other than 1 to 6 in a lazily created
        /// store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
