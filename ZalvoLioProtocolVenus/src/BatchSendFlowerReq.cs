/*
 * Requests flowers for several recipients in one message, made of a reserved buffer, a repeated
 * list of recipient ids, an optional count and optional raw message bytes. Nothing in the class
 * checks the count against the number of recipients or removes duplicate ids.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量赠送鲜花
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchSendFlowerReq")]
    public class BatchSendFlowerReq : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        /// <summary>
        /// Recipient ids are sent one entry each; an empty list sends no recipients at all.
        /// </summary>
        private readonly List<ulong> _receive_inner_ids = new List<ulong>();
        /// <summary>
        /// Nothing here rejects a zero or negative count; a negative one would go out as a ten-byte
        /// varint.
        /// </summary>
        private int? _flower_num;
        /// <summary>
        /// msg is raw bytes, not a string, so the caller chooses the text encoding; null omits it.
        /// </summary>
        private byte[] _msg;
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
        /// Each id is a plain varint: 300 becomes 0xAC 0x02, which is the low seven bits 0x2C with
        /// the continuation bit set, then 300 &gt;&gt; 7 = 2. A duplicate id is written twice.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"receive_inner_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> receive_inner_ids
        {
            get { return _receive_inner_ids; }
        }

        /// <summary>
        /// Unset flower_num is omitted from the wire, which differs from sending zero.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flower_num
        {
            get { return _flower_num.Value; }
            set { _flower_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified
        {
            get { return _flower_num != null; }
            // Setting true on an absent count stores 0, so the request then carries a count of 0
            // rather than none.
            set { if (value == (_flower_num == null)) _flower_num = value ? this._flower_num.GetValueOrDefault() : (int?)null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] msg
        {
            // The getter hands out the stored array, so editing it changes the message in place.
            get { return _msg; }
            set { _msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return _msg != null; }
            // Setting true on a null msg does nothing; only assigning bytes makes the field
            // present.
            set { if (value == (_msg == null)) _msg = value ? this.msg : (byte[])null; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
