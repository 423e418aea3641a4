/*
 * Request message combining a uint group_id, a ulong other_inner_id and an int type at fields 1 to
 * 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetOtherGroupAnswerReq")]
    public class GetOtherGroupAnswerReq : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="group_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint group_id
        {
            get { return this._group_id; }
            set{this._group_id = value;}
        }
    
        /// <summary>
        /// This is an unsigned varint: ids up to 127 take one byte, and the largest ulong takes
        /// ten.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="other_inner_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong other_inner_id
        {
            get { return this._other_inner_id; }
            set{this._other_inner_id = value;}
        }
    
        /// <summary>
        /// A negative type would be sign-extended to ten bytes. A type of 0 is not written and
        /// reads back as 0.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int type
        {
            get { return this._type; }
            set{this._type = value;}
        }
    

        /// <summary>
        /// The backing fields start at zero, so a new request serializes to an empty message until
        /// a member is set.
        /// </summary>
        private uint _group_id;

        private ulong _other_inner_id;

        private int _type;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
