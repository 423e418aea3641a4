/*
 * Response message with two embedded Answer messages, an int match and a uint group_id at fields 1
 * to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetOtherGroupAnswerRsp")]
    public class GetOtherGroupAnswerRsp : IExtensible
    {
        /// <summary>
        /// owner_answer and other_answer are separate references, and either may be null. A null
        /// answer's field is omitted, and a reader also gets null for it.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="owner_answer", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Answer owner_answer
        {
            get { return this._owner_answer; }
            set{this._owner_answer = value;}
        }
    
        [ProtoMember(2, IsRequired=false, Name="other_answer", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Answer other_answer
        {
            get { return this._other_answer; }
            set{this._other_answer = value;}
        }
    
        /// <summary>
        /// A match of 0 is skipped on the wire, so a reader cannot tell a sent 0 from an absent
        /// field.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="match", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int match
        {
            get { return this._match; }
            set{this._match = value;}
        }
    
        [ProtoMember(4, IsRequired=false, Name="group_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint group_id
        {
            get { return this._group_id; }
            set{this._group_id = value;}
        }
    
    
        /// <summary>
        /// The getters return the stored Answer objects themselves, so editing one changes what the
        /// next serialization writes.
        /// </summary>
        private Answer _owner_answer;

        private Answer _other_answer;

        private int _match;

        private uint _group_id;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
