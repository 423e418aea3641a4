/*
 * Request message pairing a ulong inner_id with a repeated list of FriendVersion entries,
 * serialized by protobuf-net under field numbers 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetFriendListReq")]
    public class GetFriendListReq : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong inner_id
        {
            get { return _inner_id; }
            set{this._inner_id = value;}
        }
    
        /// <summary>
        /// The list is read-only and created with the object, so callers add FriendVersion items
        /// rather than assign a new list. With no items, field 2 is left off the wire.
        /// </summary>
        private readonly List<FriendVersion> _friend_versions = new List<FriendVersion>();
        [ProtoMember(2, Name="friend_versions", DataFormat=DataFormat.Default)]
        public List<FriendVersion> friend_versions
        {
            get{return _friend_versions;}
        }
    
    
        private ulong _inner_id;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
