/*
 * Defines a protobuf-net request message with an optional raw byte field, two repeated unsigned
 * 64-bit id lists and two optional 32-bit counts. The optional scalars sit in nullable fields.
 * Each companion ...Specified property reports whether a value is present, and protobuf-net checks
 * it to decide whether the field is written. The lists are created once and never replaced, so
 * callers fill them with Add and deserialization appends into them. Unknown wire fields are kept
 * in the extension object so they survive re-serialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量获取文章信息和评论列表
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchGetArticleInfoReq")]
    public class BatchGetArticleInfoReq : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        /// <summary>
        /// Readonly and set here, so article_id is never null. An empty list writes nothing. With
        /// no packing, each element goes out under its own field-2 tag: three ids give three tagged
        /// varints.
        /// </summary>
        private readonly List<ulong> _article_id = new List<ulong>();
        private readonly List<ulong> _author_inner_id = new List<ulong>();
        private int? _req_comment_num;
        private int? _req_flower_num;
        private IExtension extensionObject;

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

            // Acts only when the requested state differs from the current one; passing false drops
            // the buffer so field 1 is omitted.
            set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> article_id
        {
            get { return _article_id; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> author_inner_id
        {
            get { return _author_inner_id; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"req_comment_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int req_comment_num
        {
            // Throws InvalidOperationException when the count was never set, so check
            // req_comment_numSpecified first.
            get { return _req_comment_num.Value; }
            set { _req_comment_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool req_comment_numSpecified
        {
            get { return _req_comment_num != null; }
            // Setting true on an unset count stores 0 through GetValueOrDefault; setting false
            // clears it.
            set { if (value == (_req_comment_num == null)) _req_comment_num = value ? this._req_comment_num.GetValueOrDefault() : (int?)null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"req_flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int req_flower_num
        {
            get { return _req_flower_num.Value; }
            set { _req_flower_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool req_flower_numSpecified
        {
            get { return _req_flower_num != null; }
            set { if (value == (_req_flower_num == null)) _req_flower_num = value ? this._req_flower_num.GetValueOrDefault() : (int?)null; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
