namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Request to receive a gift activity, identified by a signed 64-bit id under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="ReceiveGiftActivityReq")]
    public class ReceiveGiftActivityReq : IExtensible
    {
        private byte[] _reserved_buf;
        private long? _id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            set
            {
                this._reserved_buf = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool reserved_bufSpecified
        {
            set
            {
            }
        }

        /// <summary>
        /// The id is a long, not a ulong like other ids here. Changing the type or the data format
        /// changes how negative values are encoded.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public long id
        {
            set
            {
                this._id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool idSpecified
        {
            set
            {
            }
        }
    }
}
