/*
 * Response message carrying two repeated fields, FriendInfo entries at field 1 and FriendVersion
 * entries at field 2, with no scalar members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetFriendListRsp")]
    public class GetFriendListRsp : IExtensible
    {
        /// <summary>
        /// Both lists start empty and are never replaced. Merging a second message into the same
        /// instance appends to them rather than clearing them first.
        /// </summary>
        private readonly List<FriendInfo> _friend_infos = new List<FriendInfo>();
        [ProtoMember(1, Name="friend_infos", DataFormat=DataFormat.Default)]
        public List<FriendInfo> friend_infos
        {
            get{return _friend_infos;}
        }
    
        private readonly List<FriendVersion> _friend_versions = new List<FriendVersion>();
        [ProtoMember(2, Name="friend_versions", DataFormat=DataFormat.Default)]
        public List<FriendVersion> friend_versions
        {
            get{return _friend_versions;}
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
