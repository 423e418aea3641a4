/*
 * Response message whose only content is a repeated list of strings at field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetOtherProfileTagV2Rsp")]
    public class GetOtherProfileTagV2Rsp : IExtensible
    {
        /// <summary>
        /// Each string is written as its own length-delimited entry. The list is never null and
        /// decodes as empty when no entries arrive.
        /// </summary>
        private readonly List<string> _tag_list = new List<string>();
        [ProtoMember(1, Name="tag_list", DataFormat=DataFormat.Default)]
        public List<string> tag_list
        {
            get{return _tag_list;}
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
