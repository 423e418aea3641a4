/*
 * Declares two protobuf-net messages. VipInfo holds a signed level, an unsigned expire_time and a
 * signed status under tags 1 to 3. VipPrice holds five unsigned counts under tags 1 to 5. Each
 * property only wraps a private field, with no checks or derived values, and each class keeps an
 * extension store so unknown tags survive a round trip.
 */
using System;
using ProtoBuf;
using ZalvoLio.Cupid.Protocol;
namespace ZalvoLio.Cupid.Protocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VipInfo")]
    public partial class VipInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// level and status are int with TwosComplement. A negative value is sign-extended and
        /// always takes ten varint bytes, while small positive values take one or two.
        /// </summary>
        private int _level;
        /// <summary>
        /// Optional with a default of 0, so an expire_time of 0 is not written and reads back as 0
        /// when absent.
        /// </summary>
        private uint _expire_time;
        private int _status;        
        public VipInfo() {}
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
          get { return this._level; }
          set { this._level = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint expire_time
        {
          get { return this._expire_time; }
          set { this._expire_time = value; }
        }
        
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        /// <summary>
        /// Declared after the properties rather than with the other fields. Field order has no
        /// effect on encoding, which follows the ProtoMember tags.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VipPrice")]
    public partial class VipPrice : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All five counts are independent. No property computes one from another, so callers must
        /// fill each one, and any left at 0 is omitted from the output.
        /// </summary>
        private uint _diamond_num;
        private uint _discount;
        private uint _real_diamond_num;
        private uint _vip_level;
        private uint _month_num;
        
        public VipPrice() {}
        
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diamond_num
        {
          get { return this._diamond_num; }
          set { this._diamond_num = value; }
        }
        
        /// <summary>
        /// discount is a bare uint with no stated scale, and nothing in this class checks it or
        /// applies it to diamond_num.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint discount
        {
          get { return this._discount; }
          set { this._discount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"real_diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint real_diamond_num
        {
          get { return this._real_diamond_num; }
          set { this._real_diamond_num = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vip_level
        {
          get { return this._vip_level; }
          set { this._vip_level = value; }
        }
        
        /// <summary>
        /// Encoded as a varint with seven bits per byte. A month_num of 12 takes one byte, while
        /// 200 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"month_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint month_num
        {
          get { return this._month_num; }
          set { this._month_num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
