/*
 * Asks for another user's profile tags by a single ulong id at field 1, with no count field.
 * protobuf-net maps the property by that number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    /// <summary>
    /// Second version of the profile tag request. It has no count, unlike GetOtherProfileTagReq.
    /// </summary>
    [Serializable]
    [ProtoContract(Name="GetOtherProfileTagV2Req")]
    public class GetOtherProfileTagV2Req : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="other_inner_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong other_inner_id
        {
            get { return this._other_inner_id; }
            set{this._other_inner_id = value;}
        }
    
        

        /// <summary>
        /// The backing field starts at zero, so an id that was never set encodes with no field 1.
        /// </summary>
        private ulong _other_inner_id;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
