/*
 * Requests several users' info in one message, made of an opaque reserved buffer, a repeated list
 * of FriendIdInfo entries and an optional req_type. When decoding, protobuf-net appends each entry
 * to the existing list through the get-only property.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量获取用户信息
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchGetUserInfoReq")]
    public class BatchGetUserInfoReq : ProtoBuf.IExtensible {
        /// <summary>
        /// The setter keeps the caller's array itself, so changes made to that array before
        /// encoding show up in what is sent.
        /// </summary>
        private byte[] _reserved_buf;
        /// <summary>
        /// Each FriendIdInfo is written as a length-delimited submessage, one per list entry.
        /// </summary>
        private readonly List<FriendIdInfo> _friend_id_info = new List<FriendIdInfo>();
        private int? _req_type;
        private ProtoBuf.IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]

        public byte[] reserved_buf

        {

            get { return _reserved_buf; }

            set { _reserved_buf = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool reserved_bufSpecified

        {

            get { return _reserved_buf != null; }

            // Setting true cannot create a buffer; assign reserved_buf to make it present.
            set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }

        }

        [ProtoMember(2, Name = @"friend_id_info", DataFormat = DataFormat.Default)]

        public List<FriendIdInfo> friend_id_info

        {

            // There is no setter, so empty the list with Clear rather than replacing it; duplicate
            // entries are sent as they are.
            get { return _friend_id_info; }

        }
        /// <summary>
        /// req_type is optional; reading it before it is set throws, so test req_typeSpecified.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"req_type", DataFormat = DataFormat.TwosComplement)]

        public int req_type

        {

            get { return _req_type.Value; }

            set { _req_type = value; }

        }
        [XmlIgnore]

        [Browsable(false)]

        public bool req_typeSpecified

        {

            get { return _req_type != null; }

            // Setting true on an absent req_type stores 0, which is then sent as a real request
            // type.
            set { if (value == (_req_type == null)) _req_type = value ? this._req_type.GetValueOrDefault() : (int?)null; }

        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
