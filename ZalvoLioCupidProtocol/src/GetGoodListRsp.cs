/*
 * Response message with an optional byte buffer at field 1 and a nested GoodList message at field
 * 2. Both are length-delimited and both stay null until set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetGoodListRsp")]
    public class GetGoodListRsp : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// GoodList is encoded as an embedded message. When good_list is null, nothing is written
        /// for field 2 and a reader leaves it null.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="good_list", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public GoodList good_list
        {
            get { return this._good_list; }
            set{this._good_list = value;}
        }
    
    
        private byte[] _reserved_buf;
        /// <summary>
        /// This holds a reference, so the getter hands out the same GoodList instance, and changes
        /// made to it appear in the next serialization.
        /// </summary>
        private GoodList _good_list;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
