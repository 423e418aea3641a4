/*
 * Defines the protobuf-net response message with an optional raw byte field and a repeated
 * AllUserInfo list in field 2. Entries are appended in wire order during deserialization. The list
 * reference never changes, so code holding it sees later additions.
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
    [ProtoBuf.ProtoContract(Name=@"BatchGetUserInfoRsp")]
    public class BatchGetUserInfoRsp : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        private readonly List<AllUserInfo> _user_info = new List<AllUserInfo>();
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

            set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }

        }

        [ProtoMember(2, Name = @"user_info", DataFormat = DataFormat.Default)]

        public List<AllUserInfo> user_info

        {

            get { return _user_info; }

        }
        /// <summary>
        /// Creates the store for unrecognised fields on demand when createIfMissing is true; with
        /// false it only returns what already exists, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
