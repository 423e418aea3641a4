/*
 * Response message whose only content is a repeated list of GiftActivity entries at field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetGiftActivityRsp")]
    public class GetGiftActivityRsp : IExtensible
    {
        /// <summary>
        /// The list is getter-only and never null, so a response with no entries decodes to an
        /// empty list, not null.
        /// </summary>
        private readonly List<GiftActivity> _gift_activity_list = new List<GiftActivity>();
        [ProtoMember(1, Name="gift_activity_list", DataFormat=DataFormat.Default)]
        public List<GiftActivity> gift_activity_list
        {
            get{return _gift_activity_list;}
        }
    
        

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
