/*
 * Message named QQInfo holding one optional unsigned 64-bit value, qq, as field 1, plus an
 * extension store.
 */
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [global::System.Serializable, ProtoContract(Name = @"QQInfo")]
    public class QQInfo : IExtensible
    {
        private ulong? _qq;
        private IExtension extensionObject;
        /// <summary>
        /// Unsigned varint, so values up to 127 take one byte after the tag byte 0x08 and the
        /// largest values take ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"qq", DataFormat = DataFormat.TwosComplement)]
        public ulong qq
        {
            get
            {
                // Omitted and 0 both read as 0; use qqSpecified to tell them apart.
                return this._qq.GetValueOrDefault();
            }
            set
            {
                this._qq = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qqSpecified
        {
            get
            {
                return this._qq != null;
            }
            set
            {
                // Makes a change only when the flag differs from the current state.
                if (value == (this._qq == null)) this._qq = value ? this.qq : default(ulong?);
            }
        }

        private bool ShouldSerializeqq()
        {
            return this.qqSpecified;
        }

        private void Resetqq()
        {
            this.qqSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
