/*
 * Response message wrapping one QuestionGroup, taken by alias from the ZalvoLio.Protocol.Venus
 * namespace, as an embedded message at field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using QuestionGroup = ZalvoLio.Protocol.Venus.QuestionGroup;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetGroupDetailRsp")]
    public class GetGroupDetailRsp : IExtensible
    {
        /// <summary>
        /// The alias at the top decides which QuestionGroup type is serialized here. A null group
        /// writes no field 1 and decodes back as null.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="group", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public QuestionGroup group
        {
            get { return this._group; }
            set{this._group = value;}
        }


        private QuestionGroup _group;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
