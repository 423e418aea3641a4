/*
 * Small message named QBGiftInfo with one optional signed 32-bit field, qb_num, numbered 1, plus
 * an extension store.
 */
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [global::System.Serializable, ProtoContract(Name = @"QBGiftInfo")]
    public class QBGiftInfo : IExtensible
    {
        private int? _qb_num;
        private IExtension extensionObject;
        /// <summary>
        /// Field 1 varint: the tag byte 0x08, then the value, so qb_num 5 encodes as 0x08 0x05.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"qb_num", DataFormat = DataFormat.TwosComplement)]
        public int qb_num
        {
            get
            {
                // Reads 0 when omitted; qb_numSpecified tells that apart from a sent 0.
                return this._qb_num.GetValueOrDefault();
            }
            set
            {
                this._qb_num = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qb_numSpecified
        {
            get
            {
                return this._qb_num != null;
            }
            set
            {
                // True on an omitted count stores 0; false clears it.
                if (value == (this._qb_num == null)) this._qb_num = value ? this.qb_num : default(int?);
            }
        }

        private bool ShouldSerializeqb_num()
        {
            return this.qb_numSpecified;
        }

        private void Resetqb_num()
        {
            this.qb_numSpecified = false;
        }

        /// <summary>
        /// Gives protobuf-net the lazily created store for unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
