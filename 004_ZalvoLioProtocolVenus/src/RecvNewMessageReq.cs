namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Polling request for new messages. The client reports the highest message id it already
    /// holds.
    /// </summary>
    [Serializable, ProtoContract(Name="RecvNewMessageReq")]
    public class RecvNewMessageReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _client_max_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            set
            {
                this._reserved_buf = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            set
            {
            }
        }

        /// <summary>
        /// Tag 3 is used while tag 2 is absent here. Reusing tag 2 for a different type could clash
        /// with peers that still send it.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="client_max_id", DataFormat=DataFormat.TwosComplement)]
        public ulong client_max_id
        {
            set
            {
                this._client_max_id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool client_max_idSpecified
        {
            set
            {
            }
        }
    }
}
