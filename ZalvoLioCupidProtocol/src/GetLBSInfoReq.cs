/*
 * Request message with a ulong inner_id and a repeated list of ulong friend_ids, both
 * varint-encoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetLBSInfoReq")]
    public class GetLBSInfoReq : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong inner_id
        {
            get { return _inner_id; }
            set{this._inner_id = value;}
        }
    
        /// <summary>
        /// The ids are not packed, so each one carries its own tag: three ids of value 5 take six
        /// bytes, a one-byte tag and a one-byte varint each.
        /// </summary>
        private readonly List<ulong> _friend_ids = new List<ulong>();
        [ProtoMember(2, Name="friend_ids", DataFormat=DataFormat.TwosComplement)]
        public List<ulong> friend_ids
        {
            get{return _friend_ids;}
        }


        private ulong _inner_id;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
