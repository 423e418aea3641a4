/*
 * Request message carrying one uint group_id at field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetGroupDetailReq")]
    public class GetGroupDetailReq : IExtensible
    {
        /// <summary>
        /// This is an unsigned varint: a group_id of 300 takes two bytes after the tag, and 0 is
        /// skipped because it equals the DefaultValue.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="group_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint group_id
        {
            get { return this._group_id; }
            set{this._group_id = value;}
        }
    
    
        private uint _group_id;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
