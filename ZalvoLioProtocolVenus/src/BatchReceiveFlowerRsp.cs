/*
 * Defines the protobuf-net response message with an optional raw byte field and a repeated list of
 * FlowerStatus sub-messages in field 2. The list is readonly and never null. The message holds no
 * separate count, so the list length is the only size information.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量收取文章的鲜花
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchReceiveFlowerRsp")]
    public class BatchReceiveFlowerRsp : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        private readonly List<FlowerStatus> _flower_status = new List<FlowerStatus>();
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

            // Changes nothing unless the requested state differs; false drops the buffer.
            set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }

        }
        /// <summary>
        /// Each FlowerStatus is written length-delimited under its own field-2 tag, and decoding
        /// appends entries in the order received.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"flower_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FlowerStatus> flower_status
        {
            get { return _flower_status; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
