/*
 * Response message whose only declared content is an optional opaque buffer as field 1. Any other
 * field received is kept in the extension object rather than dropped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PunishUserRsp")]
    public class PunishUserRsp : IExtensible
    {
        private byte[] _reserved_buf;
        private IExtension extensionObject;
        /// <summary>
        /// With the buffer null nothing is written, so a default instance serialises to zero bytes
        /// apart from any extension data.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public global::System.Byte[] reserved_buf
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
                // Only clears: true cannot bring back a null buffer.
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
        /// Reached only through the IExtensible interface.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
