/*
 * Defines the protobuf-net request message made of an optional raw byte field and a repeated list
 * of unsigned 64-bit ids in field 2. Callers add ids to the readonly list before serializing, and
 * each id is written as its own tagged varint.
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
    [ProtoBuf.ProtoContract(Name=@"BatchReceiveFlowerReq")]
    public class BatchReceiveFlowerReq : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        /// <summary>
        /// Ids go out as unsigned varints, so an id of 300 takes two bytes.
        /// </summary>
        private readonly List<ulong> _tid = new List<ulong>();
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
        /// <summary>
        /// Unpacked repeated field: two ids produce two separate field-2 entries. Duplicates are
        /// kept as given, since List imposes no uniqueness.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> tid
        {
            get { return _tid; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
