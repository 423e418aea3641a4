/*
 * Response message with a repeated Tag list at field 1 and a repeated int list, commom_list, at
 * field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetOtherProfileTagRsp")]
    public class GetOtherProfileTagRsp : IExtensible
    {
        private readonly List<Tag> _tag_list = new List<Tag>();
        [ProtoMember(1, Name="tag_list", DataFormat=DataFormat.Default)]
        public List<Tag> tag_list
        {
            get{return _tag_list;}
        }
    
        /// <summary>
        /// These are unpacked int varints with one tag per element: the values 1, 2 and 3 take six
        /// bytes, while -1 alone would take eleven.
        /// </summary>
        private readonly List<int> _commom_list = new List<int>();
        [ProtoMember(2, Name="commom_list", DataFormat=DataFormat.TwosComplement)]
        public List<int> commom_list
        {
            get{return _commom_list;}
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
