/*
 * Request message with a ulong other_inner_id and two int indices, begin_index and end_index, at
 * fields 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetOtherQuestionListReq")]
    public class GetOtherQuestionListReq : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="other_inner_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong other_inner_id
        {
            get { return this._other_inner_id; }
            set{this._other_inner_id = value;}
        }
    
        /// <summary>
        /// Each index is a plain varint: 0 is omitted as the default, 10 costs one byte, and a
        /// negative value costs ten.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="begin_index", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int begin_index
        {
            get { return this._begin_index; }
            set{this._begin_index = value;}
        }
    
        [ProtoMember(3, IsRequired=false, Name="end_index", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int end_index
        {
            get { return this._end_index; }
            set{this._end_index = value;}
        }
    


        /// <summary>
        /// The backing fields start at 0, so a new request with only other_inner_id set serializes
        /// to just that one field.
        /// </summary>
        private ulong _other_inner_id;

        private int _begin_index;

        private int _end_index;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
