/*
 * Response message holding only a repeated list of LBSInfo entries at field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetLBSInfoRsp")]
    public class GetLBSInfoRsp : IExtensible
    {
        /// <summary>
        /// The list is never null, so a reply with no entries decodes to an empty list.
        /// </summary>
        private readonly List<LBSInfo> _lbs_infos = new List<LBSInfo>();
        [ProtoMember(1, Name="lbs_infos", DataFormat=DataFormat.Default)]
        public List<LBSInfo> lbs_infos
        {
            get{return _lbs_infos;}
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
