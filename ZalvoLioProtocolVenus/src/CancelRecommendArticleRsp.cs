/*
 * Defines a protobuf-net response message whose only field is an optional raw byte buffer, plus a
 * store for unrecognised fields. With no buffer and no retained unknown fields it serializes to
 * zero bytes. Field 1 is written only while reserved_bufSpecified is true, that is, while the
 * buffer is non-null.
 */
using System;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"CancelRecommendArticleRsp")]
    public class CancelRecommendArticleRsp : IExtensible
    {
        private byte[] _reserved_buf;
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
                // The guard makes the setter a no-op when the state already matches; false on a
                // set buffer clears it.
                if (value == (this._reserved_buf == null))
                {
                    this._reserved_buf = (value ? this.reserved_buf : null);
                }
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
