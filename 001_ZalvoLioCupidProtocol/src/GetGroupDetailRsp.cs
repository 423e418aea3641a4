using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    /// <summary>
    /// Reply holding a single question group.
    /// </summary>
    [Serializable]
    [ProtoContract(Name="GetGroupDetailRsp")]
    public class GetGroupDetailRsp : IExtensible
    {
        /// <summary>
        /// Stays null when the reply omits field 2's sibling field 1.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="group", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public QuestionGroup group
        {
            set{this._group = value;}
        }


        private QuestionGroup _group;
        private IExtension extensionObject;
    }
}
