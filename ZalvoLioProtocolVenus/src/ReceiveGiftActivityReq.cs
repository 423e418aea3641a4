/*
 * Holds a request message for protobuf-net with an optional opaque buffer at tag 1 and an optional
 * signed 64-bit id at tag 2. Null backing fields mean absent. The id getter turns absence into 0,
 * and idSpecified exposes the difference.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="ReceiveGiftActivityReq")]
    public class ReceiveGiftActivityReq : IExtensible
    {
        private byte[] _reserved_buf;
        private long? _id;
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

        [XmlIgnore, Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative id such as -1 takes ten bytes, while
        /// 0 through 127 take one.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public long id
        {
            get { return this._id ?? default(long); }
            set
            {
                this._id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool idSpecified
        {
            get { return this._id != null; }
            // True on an unset id stores 0 and makes it present; false clears it.
            set { if (value == (this._id == null)) this._id = value ? this.id : (long?)null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
