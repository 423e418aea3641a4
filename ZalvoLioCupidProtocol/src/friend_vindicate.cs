/*
 * Declares the protobuf-net request and response messages for the vindicate-friend exchange. The
 * request carries two 64-bit ids under field tags 1 and 2. The response carries one nested
 * ListNumInfo message under tag 1. Both classes implement IExtensible, so fields with tags they
 * don't declare are kept on read and written back out on re-serialization.
 */
using System;
using ProtoBuf;
using ZalvoLio.Cupid.Protocol;
namespace ZalvoLio.Cupid.Protocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VindicateFriendReq")]
    public partial class VindicateFriendReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional with a default of 0, so an id of 0 is not written at all. A receiver can't tell
        /// an explicit 0 from an absent id.
        /// </summary>
        private ulong _inner_id;
        private ulong _friend_id;
        private global::ProtoBuf.IExtension extensionObject;
        
        public VindicateFriendReq() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong inner_id
        {
            get { return this._inner_id; }
            set { this._inner_id = value; }
        }
        
        
        /// <summary>
        /// TwosComplement on a ulong gives a plain varint. 300 encodes in two bytes, and the
        /// largest ulong takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong friend_id
        {
            get { return this._friend_id; }
            set { this._friend_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VindicateFriendRsp")]
    public partial class VindicateFriendRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until assigned. A null list_info is left out of the output, and reading a
        /// response without tag 1 leaves it null, so readers need a null check.
        /// </summary>
        private ListNumInfo _list_info = null;
        private global::ProtoBuf.IExtension extensionObject;
        
        public VindicateFriendRsp() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"list_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ListNumInfo list_info
        {
            get { return this._list_info; }
            set { this._list_info = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
