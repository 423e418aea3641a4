/*
 * Carries one ulong user id asking for more recommendations. protobuf-net writes it at field 1,
 * and the extension object keeps any fields this class does not declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
	/// <summary>
	/// Asks for more recommendations for the user in inner_id.
	/// </summary>
	[Serializable]
    [ProtoContract(Name="GetMoreRecommendReq")]
    public class GetMoreRecommendReq : IExtensible
    {
        /// <summary>
        /// TwosComplement writes the id as a plain varint, so small ids take only a few bytes on
        /// the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong inner_id
        {
            get { return this._inner_id; }
            set{this._inner_id = value;}
        }
    
    
        private ulong _inner_id;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
