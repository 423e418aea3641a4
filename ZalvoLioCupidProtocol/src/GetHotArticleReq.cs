/*
 * Request message with an optional byte buffer and three int varints, begin_idx, num and
 * sex_filter, at fields 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetHotArticleReq")]
    public class GetHotArticleReq : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// A begin_idx of 0 is not sent because it matches DefaultValue, and the receiver reads 0
        /// from the unset field, so omitting it and sending 0 look the same.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="begin_idx", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int begin_idx
        {
            get { return this._begin_idx; }
            set{this._begin_idx = value;}
        }
    
        /// <summary>
        /// This is a plain varint, not zigzag: num = 20 costs one byte, but num = -1 would cost
        /// ten.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int num
        {
            get { return this._num; }
            set{this._num = value;}
        }
    
        [ProtoMember(4, IsRequired=false, Name="sex_filter", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int sex_filter
        {
            get { return this._sex_filter; }
            set{this._sex_filter = value;}
        }
    
    
        /// <summary>
        /// The backing fields start at null and 0, matching the DefaultValue attributes, so a fresh
        /// instance serializes to zero bytes.
        /// </summary>
        private byte[] _reserved_buf;
        private int _begin_idx;
        private int _num;
        private int _sex_filter;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
