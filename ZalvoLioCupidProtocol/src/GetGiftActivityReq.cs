/*
 * Request message with a single int time_filter at field 1, plus the protobuf-net hook that keeps
 * unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetGiftActivityReq")]
    public class GetGiftActivityReq : IExtensible
    {
        /// <summary>
        /// Because DefaultValue is 0, a time_filter of 0 is not written, and the receiver sees the
        /// same 0 from the unset field.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="time_filter", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int time_filter
        {
            get { return this._time_filter; }
            set{this._time_filter = value;}
        }
    
        

        private int _time_filter;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
