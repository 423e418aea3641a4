/*
 * Holds a protobuf-net message with an opaque byte buffer, a repeated list of FeedsInfo entries,
 * two int counters and a ulong readed_feeds_id, each under a fixed field number. Serializers and
 * deserializers find the public properties by those numbers, so renumbering a member breaks
 * compatibility with peers already using the schema.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetFeedsRsp")]
    public class GetFeedsRsp : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null. Decoding
        /// appends each FeedsInfo it reads, and an empty list writes nothing.
        /// </summary>
        private readonly List<FeedsInfo> _feeds_info_list = new List<FeedsInfo>();
        [ProtoMember(2, Name="feeds_info_list", DataFormat=DataFormat.Default)]
        public List<FeedsInfo> feeds_info_list
        {
            get{return _feeds_info_list;}
        }
    
        /// <summary>
        /// This is a plain varint with no zigzag: a total_num of 3 takes one byte after its tag,
        /// while any negative value is sign-extended to ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="total_num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int total_num
        {
            get { return this._total_num; }
            set{this._total_num = value;}
        }
    
        [ProtoMember(4, IsRequired=false, Name="all_total_num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int all_total_num
        {
            get { return this._all_total_num; }
            set{this._all_total_num = value;}
        }
    
        [ProtoMember(5, IsRequired=false, Name="readed_feeds_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong readed_feeds_id
        {
            get { return this._readed_feeds_id; }
            set{this._readed_feeds_id = value;}
        }
    
    
        private byte[] _reserved_buf;

        private int _total_num;
        private int _all_total_num;
        private ulong _readed_feeds_id;
        private IExtension extensionObject;
        /// <summary>
        /// Fields this class does not know are kept in extensionObject, which is created on demand,
        /// and they are written back out when the message is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
