/*
 * These classes are protobuf-net data contracts that come in Req/Rsp pairs. Each one keeps private
 * fields behind plain get/set properties with no checks. protobuf-net reads the ProtoMember and
 * DefaultValue attributes to encode them: it leaves out members that equal their default and
 * appends decoded items to getter-only lists. Eighteen of the twenty-six types start with
 * reserved_buf at field 1. The paged requests send begin_idx and num, and the paged responses
 * return total_num and cur_begin_idx beside a repeated list. No member calls another, and the only
 * state an instance holds beyond its fields is the extension object, which is created lazily.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ZalvoLio.Cupid.Protocol
{
    #region default

    /// <summary>
    /// Every message here implements IExtensible, so fields a peer sends that this class does not
    /// declare are kept in the extension object instead of being dropped. They are written back out
    /// when the message is serialized again.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleDetailReq")]
    public class GetArticleDetailReq : IExtensible
    {
        /// <summary>
        /// Field 1 on most messages is an opaque byte block passed through as-is. Null equals the
        /// default and is not written.
        /// </summary>
        private byte[] _reserved_buf;
        /// <summary>
        /// The ProtoMember number, not the C# name, identifies a field on the wire. Renumbering or
        /// reusing a number breaks compatibility with any peer built from the same schema.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] reserved_buf
        {
            // The getter returns the stored array itself and not a copy. A caller that edits its
            // bytes therefore changes what the next serialization writes.
            get { return _reserved_buf; }
            // The setter stores whatever reference it gets, null included. Setting null drops
            // field 1 from the output. For example, a 5-byte array is written as key 0x0A ((1 <<
            // 3) | 2), a length byte 0x05 and the five bytes, which is seven bytes in all.
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// TwosComplement on an unsigned type is written as a plain varint with no sign handling.
        /// The whole ulong range fits, and 18446744073709551615 takes ten bytes.
        /// </summary>
        private ulong _author_inner_id;
        /// <summary>
        /// protobuf-net leaves a member out of the output when it equals its DefaultValue. A zero
        /// id and a missing id therefore look the same to the receiver.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name = @"author_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong author_inner_id
        {
            get { return _author_inner_id; }
            set { _author_inner_id = value; }
        }

        /// <summary>
        /// Worked example: article_id = 300 is written as key 0x18 ((3 &lt;&lt; 3) | 0) followed by
        /// the varint bytes 0xAC 0x02, three bytes in total.
        /// </summary>
        private ulong _article_id;
        /// <summary>
        /// DefaultValue and System.ComponentModel.DefaultValue name the same attribute through the
        /// using directive, and the order of the attributes on a member has no effect.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"article_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong article_id
        {
            get { return _article_id; }
            set { _article_id = value; }
        }

        /// <summary>
        /// Worked example: req_comment_num = 20 is written as key 0x20 ((4 &lt;&lt; 3) | 0) and the
        /// single byte 0x14. Switching this member to ZigZag would encode 20 as 40, which a peer
        /// reading plain varints would decode as 40.
        /// </summary>
        private int _req_comment_num;
        /// <summary>
        /// A negative int written as TwosComplement is sign-extended to 64 bits, so -1 takes ten
        /// bytes on the wire while 1 takes one.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"req_comment_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int req_comment_num
        {
            get { return _req_comment_num; }
            set { _req_comment_num = value; }
        }

        /// <summary>
        /// req_like_num and req_diamond_num follow the same rules as req_comment_num. Any int is
        /// accepted with no range check, 0 is omitted, and a negative value costs ten bytes.
        /// </summary>
        private int _req_like_num;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"req_like_num", DataFormat = DataFormat.TwosComplement)]
        public int req_like_num
        {
            get { return _req_like_num; }
            set { _req_like_num = value; }
        }

        private int _req_diamond_num;
        [ProtoMember(6, IsRequired = false, Name = @"req_diamond_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int req_diamond_num
        {
            get { return _req_diamond_num; }
            set { _req_diamond_num = value; }
        }

        /// <summary>
        /// Each message instance has its own extension slot. It stays null until something asks for
        /// the extension with createIfMissing true, for example when an unknown field has to be
        /// kept during decoding.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The extension store is created lazily, only when createIfMissing is true, so messages
        /// that never carry unknown fields do not allocate one.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so the helper can store a newly created extension back
            // into this instance, and later calls then return that same object. With
            // createIfMissing false and nothing stored, no extension is created.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply bundles two singular nested messages, article at field 2 and author_info at field
    /// 5, with three repeated lists at fields 3, 4 and 6.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleDetailRsp")]
    public class GetArticleDetailRsp : IExtensible
    {
        /// <summary>
        /// Field 1 follows the same byte-block pattern as in the request: null is left out, and a
        /// non-null array becomes one length-delimited entry under key 0x0A.
        /// </summary>
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// article is a nested message; null equals the default and is not written.
        /// </summary>
        private Article _article;
        /// <summary>
        /// A non-null Article is written as key 0x12 ((2 &lt;&lt; 3) | 2), then the length of its
        /// encoding, then those bytes. Setting the property to null removes field 2 from the next
        /// serialization.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"article", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Article article
        {
            // The getter returns the stored Article reference, so changes made through it show up
            // in the next encoding of this reply.
            get { return _article; }
            set { _article = value; }
        }

        /// <summary>
        /// List members have only a getter and a readonly backing field because protobuf-net adds
        /// the decoded items to the existing list. An empty list writes nothing, so an empty list
        /// and an absent field look the same.
        /// </summary>
        private readonly List<Comment> _comment_list = new List<Comment>();
        /// <summary>
        /// Repeated fields are not marked packed, so each Comment is written as its own
        /// length-prefixed entry with tag 3.
        /// </summary>
        [ProtoMember(3, Name = @"comment_list", DataFormat = DataFormat.Default)]
        public List<Comment> comment_list
        {
            // There is no setter, so the list instance can never be replaced. Callers add to it or
            // clear it in place, and a reused reply must be cleared before it is refilled or
            // decoded into.
            get { return _comment_list; }
        }

        /// <summary>
        /// Each LikeInfo becomes its own entry under key 0x22 ((4 &lt;&lt; 3) | 2), so three likes
        /// produce three keyed, length-prefixed entries in the order they sit in the list.
        /// </summary>
        private readonly List<LikeInfo> _like_info_list = new List<LikeInfo>();
        [ProtoMember(4, Name = @"like_info_list", DataFormat = DataFormat.Default)]
        public List<LikeInfo> like_info_list
        {
            get { return _like_info_list; }
        }

        /// <summary>
        /// author_info is a nested message; null is left out of the output.
        /// </summary>
        private AuthorInfo _author_info;
        /// <summary>
        /// A non-null AuthorInfo is written under key 0x2A ((5 &lt;&lt; 3) | 2) as one
        /// length-delimited nested message.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"author_info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public AuthorInfo author_info
        {
            get { return _author_info; }
            set { _author_info = value; }
        }

        /// <summary>
        /// diamond_list uses field 6, with key 0x32 for each entry, and has the same readonly,
        /// append-on-decode behaviour as the other lists in this reply.
        /// </summary>
        private readonly List<DiamondInfo> _diamond_list = new List<DiamondInfo>();
        [ProtoMember(6, Name = @"diamond_list", DataFormat = DataFormat.Default)]
        public List<DiamondInfo> diamond_list
        {
            get { return _diamond_list; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// GetExtensionObject is implemented explicitly, so it can be reached only through an
        /// IExtensible reference and not through a variable of the message type.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This request shares fields 1 to 3 and their types with GetArticleDetailReq, but it uses
    /// fields 4 and 5 for begin_idx and num. A GetArticleDetailReq payload decoded as this type
    /// would therefore read req_comment_num as begin_idx and req_like_num as num.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleLikeInfoReq")]
    public class GetArticleLikeInfoReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// Worked example: author_inner_id = 1 encodes as 0x10 0x01. A value of 128 needs two
        /// varint bytes, 0x80 0x01, after the key.
        /// </summary>
        private ulong _author_inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"author_inner_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong author_inner_id
        {
            get { return _author_inner_id; }
            set { _author_inner_id = value; }
        }

        private ulong _article_id;
        [ProtoMember(3, IsRequired = false, Name = @"article_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong article_id
        {
            get { return _article_id; }
            set { _article_id = value; }
        }

        /// <summary>
        /// begin_idx of 0 is the default and is not written, so a request for the first page sends
        /// no begin_idx field.
        /// </summary>
        private int _begin_idx;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int begin_idx
        {
            // The property accepts negative values without complaint. For example, begin_idx = -1
            // is written as key 0x20 followed by ten varint bytes.
            get { return _begin_idx; }
            set { _begin_idx = value; }
        }

        /// <summary>
        /// num of 0 is not written; the receiver sees no num field at all.
        /// </summary>
        private int _num;
        [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply puts total_num at field 2, cur_begin_idx at field 3 and like_info_list at field 4.
    /// Its list shares field 4 with GetArticleDetailRsp, but each message type has its own
    /// contract.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleLikeInfoRsp")]
    public class GetArticleLikeInfoRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// total_num and cur_begin_idx are plain ints. A value of 0 is left off the wire, so a
        /// reply with no total looks the same as a total of zero.
        /// </summary>
        private int _total_num;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"total_num", DataFormat = DataFormat.TwosComplement)]
        public int total_num
        {
            get { return _total_num; }
            set { _total_num = value; }
        }

        private int _cur_begin_idx;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx; }
            set { _cur_begin_idx = value; }
        }

        /// <summary>
        /// Each LikeInfo goes out under key 0x22. An empty list writes no key at all, so the
        /// receiver sees only whichever counters are non-zero.
        /// </summary>
        private readonly List<LikeInfo> _like_info_list = new List<LikeInfo>();
        [ProtoMember(4, Name = @"like_info_list", DataFormat = DataFormat.Default)]
        public List<LikeInfo> like_info_list
        {
            get { return _like_info_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This request identifies its target by inner_id at field 2 and has no article_id. That moves
    /// begin_idx to field 3 and num to field 4, one number lower than in GetArticleLikeInfoReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleListReq")]
    public class GetArticleListReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// Worked example: inner_id = 1 is written as 0x10 0x01. With inner_id, begin_idx and num
        /// all 0 and no reserved_buf, the request encodes to zero bytes.
        /// </summary>
        private ulong _inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"inner_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong inner_id
        {
            get { return _inner_id; }
            set { _inner_id = value; }
        }

        /// <summary>
        /// Worked example: begin_idx = 40 is written as key 0x18 and the byte 0x28. The same value
        /// in GetArticleLikeInfoReq would use key 0x20 instead.
        /// </summary>
        private int _begin_idx;
        [ProtoMember(3, IsRequired = false, Name = @"begin_idx", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int begin_idx
        {
            get { return _begin_idx; }
            set { _begin_idx = value; }
        }

        private int _num;
        [ProtoMember(4, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Because author_info sits at field 2 here, the counters shift up by one compared with
    /// GetArticleLikeInfoRsp: total_num is at 3, cur_begin_idx at 4 and article_list at 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleListRsp")]
    public class GetArticleListRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private AuthorInfo _author_info;
        [ProtoMember(2, IsRequired = false, Name = @"author_info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public AuthorInfo author_info
        {
            get { return _author_info; }
            set { _author_info = value; }
        }

        private int _total_num;
        [ProtoMember(3, IsRequired = false, Name = @"total_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_num
        {
            get { return _total_num; }
            set { _total_num = value; }
        }

        private int _cur_begin_idx;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx; }
            set { _cur_begin_idx = value; }
        }

        /// <summary>
        /// Each Article in the list is written under key 0x2A ((5 &lt;&lt; 3) | 2). Decoding
        /// appends to this readonly list in the order the entries arrive.
        /// </summary>
        private readonly List<Article> _article_list = new List<Article>();
        [ProtoMember(5, Name = @"article_list", DataFormat = DataFormat.Default)]
        public List<Article> article_list
        {
            get { return _article_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This request has exactly the layout of GetArticleLikeInfoReq: the same five field numbers,
    /// types and formats. The bytes of one therefore decode cleanly as the other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleReceiveDiamondInfoReq")]
    public class GetArticleReceiveDiamondInfoReq : IExtensible
    {
        private byte[] _reserved_buf;
        [System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private ulong _author_inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"author_inner_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong author_inner_id
        {
            get { return _author_inner_id; }
            set { _author_inner_id = value; }
        }

        private ulong _article_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(3, IsRequired = false, Name = @"article_id", DataFormat = DataFormat.TwosComplement)]
        public ulong article_id
        {
            get { return _article_id; }
            set { _article_id = value; }
        }

        private int _begin_idx;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int begin_idx
        {
            get { return _begin_idx; }
            set { _begin_idx = value; }
        }

        /// <summary>
        /// num has no upper bound in this class. Any int is stored and sent as given, and only 0 is
        /// left out.
        /// </summary>
        private int _num;
        [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply mirrors GetArticleLikeInfoRsp field for field, with a repeated DiamondInfo list at
    /// field 4 in place of the likes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetArticleReceiveDiamondInfoRsp")]
    public class GetArticleReceiveDiamondInfoRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private int _total_num;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"total_num", DataFormat = DataFormat.TwosComplement)]
        public int total_num
        {
            get { return _total_num; }
            set { _total_num = value; }
        }

        private int _cur_begin_idx;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx; }
            set { _cur_begin_idx = value; }
        }

        /// <summary>
        /// Each DiamondInfo is written under key 0x22. This list is field 4, while
        /// GetArticleDetailRsp carries its DiamondInfo list at field 6, so their wire keys differ.
        /// </summary>
        private readonly List<DiamondInfo> _diamond_info_list = new List<DiamondInfo>();
        [ProtoMember(4, Name = @"diamond_info_list", DataFormat = DataFormat.Default)]
        public List<DiamondInfo> diamond_info_list
        {
            get { return _diamond_info_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The request holds only the byte block and one int. With both left at their defaults it
    /// serializes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetChannelTagsReq")]
    public class GetChannelTagsReq : IExtensible
    {
        private byte[] _reserved_buf;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// sex is a plain int, and a value of 0 is not written.
        /// </summary>
        private int _sex;
        /// <summary>
        /// Worked example: sex = 2 is written as 0x10 0x02. A negative sex would take eleven bytes
        /// with its key, because of sign extension.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetChannelTagsRsp")]
    public class GetChannelTagsRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// Each ChannelTag becomes a separate entry under key 0x12 ((2 &lt;&lt; 3) | 2). An empty
        /// reply with a null reserved_buf encodes to zero bytes.
        /// </summary>
        private readonly List<ChannelTag> _tags = new List<ChannelTag>();
        [ProtoMember(2, Name = @"tags", DataFormat = DataFormat.Default)]
        public List<ChannelTag> tags
        {
            get { return _tags; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetCharacterTestAgainReq")]
    public class GetCharacterTestAgainReq : IExtensible
    {
        /// <summary>
        /// This request declares no fields, so it serializes to zero bytes; only unknown fields in
        /// its extension store would add any.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply has three varint members at fields 1 to 3: a uint followed by two ints. None of
    /// them is a byte block.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetCharacterTestAgainRsp")]
    public class GetCharacterTestAgainRsp : IExtensible
    {
        /// <summary>
        /// Unlike the article messages, this response starts at field 1 with group_id and has no
        /// byte block in field 1.
        /// </summary>
        private uint _group_id;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        public uint group_id
        {
            // Worked example: group_id = 5 is written as 0x08 0x05. The largest uint, 4294967295,
            // needs five varint bytes after the key.
            get { return _group_id; }
            set { _group_id = value; }
        }

        private int _property;
        [ProtoMember(2, IsRequired = false, Name = @"property", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int property
        {
            get { return _property; }
            set { _property = value; }
        }

        /// <summary>
        /// property and new_del take any int, because their setters check nothing. Only 0 is left
        /// off the wire, and negative values use the ten-byte form.
        /// </summary>
        private int _new_del;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"new_del", DataFormat = DataFormat.TwosComplement)]
        public int new_del
        {
            get { return _new_del; }
            set { _new_del = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetCharacterTestQuestionReq")]
    public class GetCharacterTestQuestionReq : IExtensible
    {
        /// <summary>
        /// This request has no declared fields and serializes to an empty payload.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Field 1 carries the same uint group_id as in GetCharacterTestAgainRsp, but field 2 is
    /// is_answer here and property there. The two replies agree only on field 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetCharacterTestQuestionRsp")]
    public class GetCharacterTestQuestionRsp : IExtensible
    {
        /// <summary>
        /// group_id is field 1 here as well; a group id of 0 is not written.
        /// </summary>
        private uint _group_id;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        public uint group_id
        {
            get { return _group_id; }
            set { _group_id = value; }
        }

        /// <summary>
        /// is_answer is an int, not a bool, so any value may travel. Only 0 is left out of the
        /// output.
        /// </summary>
        private int _is_answer;
        [ProtoMember(2, IsRequired = false, Name = @"is_answer", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int is_answer
        {
            get { return _is_answer; }
            set { _is_answer = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The request has no byte block. latitude sits at field 1 and longitude at field 2, both as
    /// double.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetCityIdReq")]
    public class GetCityIdReq : IExtensible
    {
        private double _latitude;
        /// <summary>
        /// The latitude and longitude members carry DataFormat.TwosComplement although they are
        /// double. A value of 0.0 equals the default, so it is not written at all.
        /// </summary>
        [DefaultValue(default(double))]
        [ProtoMember(1, IsRequired = false, Name = @"latitude", DataFormat = DataFormat.TwosComplement)]
        public double latitude
        {
            // The setter does no range check, so values outside -90 to 90, infinities or NaN are
            // stored as given and passed to the serializer unchanged.
            get { return _latitude; }
            set { _latitude = value; }
        }

        private double _longitude;
        /// <summary>
        /// A longitude of exactly 0.0 is not sent, so the receiver sees the same bytes as when
        /// longitude was never set.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"longitude", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply holds two uint ids at fields 1 and 2. When both are 0 the reply is an empty
    /// payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetCityIdRsp")]
    public class GetCityIdRsp : IExtensible
    {
        private uint _city_id;
        /// <summary>
        /// A city_id of 0 is not written and cannot be told apart from a missing value.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"city_id", DataFormat = DataFormat.TwosComplement)]
        public uint city_id
        {
            get { return _city_id; }
            set { _city_id = value; }
        }

        private uint _province_id;
        [ProtoMember(2, IsRequired = false, Name = @"province_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint province_id
        {
            // Worked example: province_id = 300 is written as key 0x10 followed by 0xAC 0x02.
            get { return _province_id; }
            set { _province_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetCurrentNewVersionReq")]
    public class GetCurrentNewVersionReq : IExtensible
    {
        /// <summary>
        /// This request has no declared fields and serializes to an empty payload.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetCurrentNewVersionRsp")]
    public class GetCurrentNewVersionRsp : IExtensible
    {
        /// <summary>
        /// A non-empty version is written as key 0x0A, a length and its UTF-8 bytes. For example, a
        /// three-character ASCII string takes five bytes, while characters outside ASCII take more
        /// than one byte each, so the length counts bytes and not characters.
        /// </summary>
        private string _version;
        /// <summary>
        /// An empty version string equals the default and is not written. A null string is also not
        /// written, so the receiver cannot tell "" from unset.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This request uses the paged request shape, with begin_idx at field 4 and num at field 5 as
    /// in GetArticleLikeInfoReq, but its two ids sit in swapped field positions.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDrawAnswerCorrectListReq")]
    public class GetDrawAnswerCorrectListReq : IExtensible
    {
        private byte[] _reserved_buf;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// In this request article_id is field 2 and author_inner_id is field 3, the reverse of the
        /// other article requests. Field numbers must not be copied between messages by position.
        /// </summary>
        private ulong _article_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name = @"article_id", DataFormat = DataFormat.TwosComplement)]
        public ulong article_id
        {
            get { return _article_id; }
            set { _article_id = value; }
        }

        /// <summary>
        /// Field 3 here is author_inner_id, while GetArticleDetailReq and the other requests use
        /// field 3 for article_id.
        /// </summary>
        private ulong _author_inner_id;
        [ProtoMember(3, IsRequired = false, Name = @"author_inner_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong author_inner_id
        {
            get { return _author_inner_id; }
            set { _author_inner_id = value; }
        }

        /// <summary>
        /// begin_idx and num keep fields 4 and 5 here. A payload from GetArticleLikeInfoReq decoded
        /// as this type would keep its paging values and swap its two ids.
        /// </summary>
        private int _begin_idx;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int begin_idx
        {
            get { return _begin_idx; }
            set { _begin_idx = value; }
        }

        private int _num;
        [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply follows the paged response layout: total_num at 2, cur_begin_idx at 3 and a
    /// repeated list at 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDrawAnswerCorrectListRsp")]
    public class GetDrawAnswerCorrectListRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private int _total_num;
        [ProtoMember(2, IsRequired = false, Name = @"total_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_num
        {
            get { return _total_num; }
            set { _total_num = value; }
        }

        private int _cur_begin_idx;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx; }
            set { _cur_begin_idx = value; }
        }

        /// <summary>
        /// user_list reuses AuthorInfo as its element type, so any change to AuthorInfo also
        /// changes the layout of this reply.
        /// </summary>
        private readonly List<AuthorInfo> _user_list = new List<AuthorInfo>();
        /// <summary>
        /// Each user entry goes out under key 0x22, in list order. A reused reply appends on decode
        /// unless the list is cleared first.
        /// </summary>
        [ProtoMember(4, Name = @"user_list", DataFormat = DataFormat.Default)]
        public List<AuthorInfo> user_list
        {
            get { return _user_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This request carries no id at all: begin_idx is at 2, num at 3, sort_type at 4 and
    /// sex_filter at 5. Its paging fields are therefore two numbers lower than in
    /// GetArticleLikeInfoReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDrawArticleListReq")]
    public class GetDrawArticleListReq : IExtensible
    {
        private byte[] _reserved_buf;
        [System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private int _begin_idx;
        [ProtoMember(2, IsRequired = false, Name = @"begin_idx", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int begin_idx
        {
            get { return _begin_idx; }
            set { _begin_idx = value; }
        }

        private int _num;
        [System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        /// <summary>
        /// sort_type and sex_filter are free ints with no enum behind them here. Any int is
        /// accepted and 0 is omitted.
        /// </summary>
        private int _sort_type;
        [ProtoMember(4, IsRequired = false, Name = @"sort_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sort_type
        {
            get { return _sort_type; }
            set { _sort_type = value; }
        }

        /// <summary>
        /// Worked example: sex_filter = 1 is written as key 0x28 ((5 &lt;&lt; 3) | 0) and the byte
        /// 0x01. The value 0 sends nothing for field 5.
        /// </summary>
        private int _sex_filter;
        [ProtoMember(5, IsRequired = false, Name = @"sex_filter", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sex_filter
        {
            get { return _sex_filter; }
            set { _sex_filter = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply has the paged response layout, with the repeated ArticlePicture list at field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDrawArticleListRsp")]
    public class GetDrawArticleListRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private int _total_num;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"total_num", DataFormat = DataFormat.TwosComplement)]
        public int total_num
        {
            get { return _total_num; }
            set { _total_num = value; }
        }

        private int _cur_begin_idx;
        [ProtoMember(3, IsRequired = false, Name = @"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx; }
            set { _cur_begin_idx = value; }
        }

        /// <summary>
        /// article_picture_list fills the readonly list in place on decode, so decoding into a
        /// reused instance appends to the items already there.
        /// </summary>
        private readonly List<ArticlePicture> _article_picture_list = new List<ArticlePicture>();
        [ProtoMember(4, Name = @"article_picture_list", DataFormat = DataFormat.Default)]
        public List<ArticlePicture> article_picture_list
        {
            // The getter always returns the same list instance. Code that keeps the reference sees
            // every later append made by decoding or by other callers.
            get { return _article_picture_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The request holds a byte block and one count. A req_num of 0 is omitted, so such a request
    /// is byte-for-byte the same as one with no count.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDrawRandomWordsReq")]
    public class GetDrawRandomWordsReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private int _req_num;
        [ProtoMember(2, IsRequired = false, Name = @"req_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int req_num
        {
            get { return _req_num; }
            set { _req_num = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetDrawRandomWordsRsp")]
    public class GetDrawRandomWordsRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// Each word is a separate length-prefixed string entry under field 2. Null entries cannot
        /// be represented in a repeated string field.
        /// </summary>
        private readonly List<string> _words = new List<string>();
        /// <summary>
        /// Worked example: three four-character ASCII words are written as three entries of key
        /// 0x12, length 0x04 and four bytes each, which is eighteen bytes in all.
        /// </summary>
        [ProtoMember(2, Name = @"words", DataFormat = DataFormat.Default)]
        public List<string> words
        {
            get { return _words; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This request pages by a ulong begin_feeds_id at field 2 rather than by an int index. num
    /// sits at field 3 and the fetch_all flag at field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetFeedsReq")]
    public class GetFeedsReq : IExtensible
    {
        private byte[] _reserved_buf;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// Worked example: begin_feeds_id = 4294967296 (2^32) needs 33 bits, so it is written as
        /// key 0x10 followed by five varint bytes.
        /// </summary>
        private ulong _begin_feeds_id;
        /// <summary>
        /// begin_feeds_id of 0 is not written, so a request from 0 carries no field 2.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name = @"begin_feeds_id", DataFormat = DataFormat.TwosComplement)]
        public ulong begin_feeds_id
        {
            get { return _begin_feeds_id; }
            set { _begin_feeds_id = value; }
        }

        /// <summary>
        /// num here uses key 0x18. A value of 20 therefore encodes as 0x18 0x14, and a negative
        /// value takes ten bytes after the key.
        /// </summary>
        private int _num;
        [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        /// <summary>
        /// Worked example: fetch_all = 1 encodes as 0x20 0x01. Values other than 0 and 1 are stored
        /// and sent unchanged, because the setter does not restrict them.
        /// </summary>
        private int _fetch_all;
        /// <summary>
        /// fetch_all is an int flag; only non-zero values appear on the wire.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"fetch_all", DataFormat = DataFormat.TwosComplement)]
        public int fetch_all
        {
            get { return _fetch_all; }
            set { _fetch_all = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The extension store is kept per instance, as in every other message here. Unknown
            // fields decoded into one GetFeedsReq are written back out only when that same
            // instance is serialized again.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    #endregion
}
