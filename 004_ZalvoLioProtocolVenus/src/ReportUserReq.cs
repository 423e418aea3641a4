namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Request to report a user, identified by inner_id under tag 2, with an int reason code under
    /// tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name="ReportUserReq")]
    public class ReportUserReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _inner_id;
        private int? _reason;
        private IExtension extensionObject;

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            set
            {
            }
        }

        [ProtoMember(2, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement)]
        public ulong inner_id
        {
            set
            {
                this._inner_id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool inner_idSpecified
        {
            set
            {
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool reasonSpecified
        {
            set
            {
            }
        }

        [ProtoMember(3, IsRequired=false, Name="reason", DataFormat=DataFormat.TwosComplement)]
        public int reason
        {
            set
            {
                this._reason = value;
            }
        }

        /// <summary>
        /// Declared last but still tag 1. Member order does not affect the wire layout.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            set
            {
                this._reserved_buf = value;
            }
        }
    }
}
