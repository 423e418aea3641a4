/*
 * Request message with a ulong other_inner_id and an int num at fields 1 and 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetOtherProfileTagReq")]
    public class GetOtherProfileTagReq : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="other_inner_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong other_inner_id
        {
            get { return this._other_inner_id; }
            set{this._other_inner_id = value;}
        }
    
        /// <summary>
        /// num is a plain varint with 0 as its default, so a request that leaves num unset and one
        /// that sets it to 0 produce the same bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int num
        {
            get { return this._num; }
            set{this._num = value;}
        }
    
    
        private ulong _other_inner_id;

        private int _num;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
