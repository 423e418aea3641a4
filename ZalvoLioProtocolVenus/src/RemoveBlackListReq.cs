/*
 * Builds the request that takes one friend off the blacklist: an optional opaque buffer under tag
 * 1 and the friend's ulong id under tag 2. Each value sits in a nullable field, where null means
 * the field is left out of the encoded message.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Request to remove a user from the blacklist, keyed by friend_id under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="RemoveBlackListReq")]
    public class RemoveBlackListReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _friend_id;
        private IExtension extensionObject;

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        /// <summary>
        /// Encoded as a plain varint after key byte 0x10 (tag 2, wire type 0), so an id of 300
        /// becomes the bytes 0xAC 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="friend_id", DataFormat=DataFormat.TwosComplement)]
        public ulong friend_id
        {
            // An unset id reads as 0, so callers that need to tell 0 from absent must check
            // friend_idSpecified.
            get { return this._friend_id ?? default(ulong); }
            set
            {
                this._friend_id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool friend_idSpecified
        {
            get { return this._friend_id != null; }
            set { if (value == (this._friend_id == null)) this._friend_id = value ? this.friend_id : (ulong?)null; }
        }

        /// <summary>
        /// Declared last but still tag 1. The tag number, not member order, sets the field's
        /// position on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set
            {
                this._reserved_buf = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
