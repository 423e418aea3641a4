/*
 * Defines a protobuf-net request message with an optional raw byte field, a repeated string list
 * in field 2 and a repeated int list in field 3. Both lists are readonly and filled in place, by
 * callers or by deserialization. The message itself enforces no relation between the lists'
 * lengths or order.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量获取配置信息
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchGetConfigsReq")]
    public class BatchGetConfigsReq : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        private readonly List<string> _key_list = new List<string>();
        private readonly List<int> _version_list = new List<int>();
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

        [ProtoMember(2, Name = @"key_list", DataFormat = DataFormat.Default)]

        public List<string> key_list

        {

            get { return _key_list; }

        }

        /// <summary>
        /// TwosComplement writes each int as a plain varint with no zigzag step, so a value of 5
        /// takes one byte while -1 takes ten.
        /// </summary>
        [ProtoMember(3, Name = @"version_list", DataFormat = DataFormat.TwosComplement)]

        public List<int> version_list

        {

            get { return _version_list; }

        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
