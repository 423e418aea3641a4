/*
 * Holds a response message for protobuf-net with an optional opaque buffer (tag 1), a repeated
 * list of MessageRecord entries (tag 2) and an optional unsigned 64-bit server_max_id (tag 3).
 * Scalars use null-means-absent backing fields with Specified toggles. The list is always present
 * and is simply empty when nothing was sent.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="RecvNewMessageRsp")]
    public class RecvNewMessageRsp : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Created once and readonly, so the list is never null. Deserialization appends into it,
        /// and callers fill it through the getter since there is no setter.
        /// </summary>
        private readonly List<MessageRecord> _message_record = new List<MessageRecord>();
        private ulong? _server_max_id;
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
        /// Each element is written as its own length-delimited tag-2 entry; an empty list writes
        /// nothing.
        /// </summary>
        [ProtoMember(2, Name="message_record", DataFormat=DataFormat.Default)]
        public List<MessageRecord> message_record
        {
            get
            {
                return this._message_record;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool server_max_idSpecified
        {
            get { return this._server_max_id != null; }
            set { if (value == (this._server_max_id == null)) this._server_max_id = value ? this.server_max_id : (ulong?)null; }
        }

        [ProtoMember(3, IsRequired=false, Name="server_max_id", DataFormat=DataFormat.TwosComplement)]
        public ulong server_max_id
        {
            get { return this._server_max_id ?? default(ulong); }
            set
            {
                this._server_max_id = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
