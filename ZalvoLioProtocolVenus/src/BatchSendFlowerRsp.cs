/*
 * Describes the reply to a batch flower request: a reserved buffer and an optional flower_num,
 * with undeclared fields kept in the extension object. A field missing from the decoded reply
 * leaves its store null.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量赠送鲜花
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchSendFlowerRsp")]
    public class BatchSendFlowerRsp : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        /// <summary>
        /// Reading flower_num throws when the server did not send it; check flower_numSpecified
        /// first.
        /// </summary>
        private int? _flower_num;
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

            // For the byte buffer only false has an effect, and it drops the buffer; true leaves a
            // null buffer null.
            set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }

        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Setting true on an absent flower_num stores 0, after which the reply can no longer
            // show that the count was never sent.
            set { if (value == (_flower_num == null)) _flower_num = value ? this._flower_num.GetValueOrDefault() : (int?)null; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The helper fills extensionObject through the ref only when createIfMissing is true
            // and the field is still null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
