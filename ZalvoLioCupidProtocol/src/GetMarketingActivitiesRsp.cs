/*
 * Response message with two repeated fields: MarketingActivity entries in lists at field 1 and
 * SplashInfo entries at field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetMarketingActivitiesRsp")]
    public class GetMarketingActivitiesRsp : IExtensible
    {
        /// <summary>
        /// Both lists are read-only and created with the message. Each entry is serialized as its
        /// own embedded message under its field number, and decoding appends entries in wire order.
        /// </summary>
        private readonly List<MarketingActivity> _lists = new List<MarketingActivity>();
        [ProtoMember(1, Name="lists", DataFormat=DataFormat.Default)]
        public List<MarketingActivity> lists
        {
            get{return _lists;}
        }
    
        private readonly List<SplashInfo> _splash_info = new List<SplashInfo>();
        [ProtoMember(2, Name="splash_info", DataFormat=DataFormat.Default)]
        public List<SplashInfo> splash_info
        {
            get{return _splash_info;}
        }
    
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
