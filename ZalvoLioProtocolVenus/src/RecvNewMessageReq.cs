/*
 * Holds a request message for protobuf-net with an optional opaque buffer and an optional unsigned
 * 64-bit client_max_id. Presence is tracked by null in the backing fields, and the Specified
 * properties read or toggle it.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="RecvNewMessageReq")]
    public class RecvNewMessageReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _client_max_id;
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
            // True on a null buffer leaves it null; only false changes anything.
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        /// <summary>
        /// Carries tag 3. No member uses tag 2, so a tag-2 field arriving on the wire is stored in
        /// the extension object rather than mapped to a property.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="client_max_id", DataFormat=DataFormat.TwosComplement)]
        public ulong client_max_id
        {
            get { return this._client_max_id ?? default(ulong); }
            set
            {
                this._client_max_id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool client_max_idSpecified
        {
            get { return this._client_max_id != null; }
            // True on an unset value stores 0, making it present.
            set { if (value == (this._client_max_id == null)) this._client_max_id = value ? this.client_max_id : (ulong?)null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
