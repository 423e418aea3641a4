/*
 * Holds a request message of two optional fields for protobuf-net: an opaque byte buffer at tag 1
 * and an unsigned 64-bit tid at tag 2, written as a plain varint. A null backing field marks a
 * field as absent, and each Specified property reads or toggles that state.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="ReceiveFlowerReq")]
    public class ReceiveFlowerReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _tid;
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
            // Setting true while the buffer is null assigns the getter's result, which is itself
            // null, so the field stays absent. Only false has an effect, dropping a buffer that is
            // present.
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [ProtoMember(2, IsRequired=false, Name="tid", DataFormat=DataFormat.TwosComplement)]
        public ulong tid
        {
            get { return this._tid ?? default(ulong); }
            set
            {
                this._tid = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool tidSpecified
        {
            get { return this._tid != null; }
            set { if (value == (this._tid == null)) this._tid = value ? this.tid : (ulong?)null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
