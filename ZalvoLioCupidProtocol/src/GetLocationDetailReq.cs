/*
 * Request message carrying two doubles, latitude at field 1 and longitude at field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetLocationDetailReq")]
    public class GetLocationDetailReq : IExtensible
    {
        /// <summary>
        /// Each coordinate is an independent member. Its backing field starts at 0, the same value
        /// its DefaultValue names, so a reader cannot tell an unset coordinate from one set to 0.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="latitude", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double latitude
        {
            get { return this._latitude; }
            set{this._latitude = value;}
        }
    
        [ProtoMember(2, IsRequired=false, Name="longitude", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double longitude
        {
            get { return this._longitude; }
            set{this._longitude = value;}
        }
    
    
        private double _latitude;

        private double _longitude;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
