/*
 * Response message with two ints, property at field 1 and next_cost at field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
	[Serializable]
    [ProtoContract(Name="GetMoreRecommendRsp")]
    public class GetMoreRecommendRsp : IExtensible
    {
        /// <summary>
        /// Both are plain varints with DefaultValue 0, so a reply where property and next_cost are
        /// 0 serializes to zero bytes. A negative value would take ten bytes each.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="property", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int property
        {
            get { return this._property; }
            set{this._property = value;}
        }
    
        [ProtoMember(2, IsRequired=false, Name="next_cost", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int next_cost
        {
            get { return this._next_cost; }
            set{this._next_cost = value;}
        }
    
    
        private int _property;

        private int _next_cost;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
