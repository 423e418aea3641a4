/*
 * Request message with one int, splash_pic_size, at field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetMarketingActivitiesReq")]
    public class GetMarketingActivitiesReq : IExtensible
    {
        /// <summary>
        /// This is a plain varint: a size of 720 costs two bytes after the tag, 0 is skipped as the
        /// default, and a negative value would take ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="splash_pic_size", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int splash_pic_size
        {
            get { return this._splash_pic_size; }
            set{this._splash_pic_size = value;}
        }
    
    
        private int _splash_pic_size;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
