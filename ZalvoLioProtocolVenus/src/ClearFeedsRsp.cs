/*
 * Defines a protobuf-net response message carrying just an optional raw byte buffer in field 1 and
 * an extension store. Setting reserved_buf to null, or reserved_bufSpecified to false, leaves
 * field 1 off the wire. Unknown fields from a peer are kept in the extension object and written
 * back out.
 */
using System;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"ClearFeedsRsp")]
    public class ClearFeedsRsp : IExtensible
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
                if (value == (this._reserved_buf == null))
                {
                    this._reserved_buf = (value ? this.reserved_buf : null);
                }
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject creates the store on demand only when createIfMissing
            // is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
