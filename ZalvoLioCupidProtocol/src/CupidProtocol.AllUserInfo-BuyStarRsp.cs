/*
 * Declares the protobuf-net message contracts for user records, answers, articles, article
 * authors, three batch request/response pairs and a star purchase request/response. All of it is
 * data: the attributes tell the serializer which field number, wire format and default each
 * property uses, and no method here holds logic. The types nest into one another. AllUserInfo
 * carries BaseUserInfo, and BatchGetUserInfoRsp returns a list of AllUserInfo. AuthorArticle pairs
 * an AuthorInfo with an Article and a list of Comment, and both batch article responses return
 * lists of AuthorArticle. Every class keeps unknown wire fields in its own extension slot so they
 * survive a decode and re-encode, and no call order is required beyond setting properties before
 * serializing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ZalvoLio.Cupid.Protocol
{

    /// <summary>
    /// Groups one user's record, and BatchGetUserInfoRsp.user_info returns a list of these. Nested
    /// messages sit beside flat counters and two repeated members. Field numbers 1 through 16 are
    /// the only identity on the wire: the Name strings never appear in binary protobuf. Renaming a
    /// C# property keeps compatibility, but changing a number or a DataFormat breaks every peer
    /// that reads these bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AllUserInfo")]
    public class AllUserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Encoded as a plain base-128 varint under key byte 0x08, which is field 1 with wire type
        /// 0. For example, 300 is written as 08 AC 02. The default 0 is not written at all, so a
        /// decoded 0 and a missing field cannot be told apart.
        /// </summary>
        private ulong _inner_id = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong inner_id
        {
            get { return _inner_id; }
            set { _inner_id = value; }
        }

        /// <summary>
        /// A nested message is written with key 0x12 (field 2, wire type 2), followed by a length
        /// prefix and then its own fields. When the property is null, nothing is written, and on
        /// decode it stays null if the field is absent. Readers must therefore null-check it, and
        /// the same applies to extra_user_info, push_info and user_version.
        /// </summary>
        private BaseUserInfo _base_user_info = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"base_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(BaseUserInfo))]
        public BaseUserInfo base_user_info
        {
            get { return _base_user_info; }
            set { _base_user_info = value; }
        }

        private ExtraUserInfo _extra_user_info = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"extra_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ExtraUserInfo))]
        public ExtraUserInfo extra_user_info
        {
            get { return _extra_user_info; }
            set { _extra_user_info = value; }
        }

        /// <summary>
        /// The list has no setter, so the serializer adds decoded items to this existing instance,
        /// and it is never null: an empty or absent field leaves it empty. Callers change it with
        /// Add or Clear. Merging bytes into an object that already holds items appends to them
        /// instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<HeadUrlInfo> _head_urlinfo = new global::System.Collections.Generic.List<HeadUrlInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"head_urlinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HeadUrlInfo> head_urlinfo
        {
            get { return _head_urlinfo; }
        }

        private PushInfo _push_info = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"push_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(PushInfo))]
        public PushInfo push_info
        {
            get { return _push_info; }
            set { _push_info = value; }
        }

        private UserVersion _user_version = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"user_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(UserVersion))]
        public UserVersion user_version
        {
            get { return _user_version; }
            set { _user_version = value; }
        }

        /// <summary>
        /// With TwosComplement, an int is a plain varint and not a zigzag one. A value from 1 to
        /// 127 takes one byte after the key, but any negative number is sign-extended to 64 bits
        /// and always takes ten bytes. Zero matches the DefaultValue and is skipped on write.
        /// </summary>
        private int _next_recommend_cost = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"next_recommend_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int next_recommend_cost
        {
            get { return _next_recommend_cost; }
            set { _next_recommend_cost = value; }
        }

        private int _complete_data_send_star = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"complete_data_send_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int complete_data_send_star
        {
            get { return _complete_data_send_star; }
            set { _complete_data_send_star = value; }
        }

        /// <summary>
        /// Repeated ints without IsPacked are written unpacked, one key per element. A list [5, 10]
        /// becomes 48 05 48 0A, where 0x48 is field 9 with wire type 0. Decoded elements are
        /// appended in wire order, so order is kept and duplicates stay as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _upload_photo_send_star = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(9, Name = @"upload_photo_send_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> upload_photo_send_star
        {
            get { return _upload_photo_send_star; }
        }

        private int _complete_charactor_send_star = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"complete_charactor_send_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int complete_charactor_send_star
        {
            get { return _complete_charactor_send_star; }
            set { _complete_charactor_send_star = value; }
        }

        /// <summary>
        /// A repeated message field. Each VipInfo is its own length-delimited entry under key 0x5A
        /// (field 11, wire type 2). As with the other getter-only lists, it starts empty and only
        /// grows through Add or decoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VipInfo> _vip_info = new global::System.Collections.Generic.List<VipInfo>();
        [global::ProtoBuf.ProtoMember(11, Name = @"vip_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VipInfo> vip_info
        {
            get { return _vip_info; }
        }

        /// <summary>
        /// Another plain varint int. Because both vip_level and vip_info travel independently,
        /// nothing in this class ties the count of vip_info entries to this number.
        /// </summary>
        private int _vip_level = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }

        /// <summary>
        /// Carried as a varint int. The same name also appears on BuyStarReq and BuyStarRsp, but
        /// those are separate fields on separate messages, and nothing here copies between them.
        /// </summary>
        private int _diamond_num = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond_num
        {
            get { return _diamond_num; }
            set { _diamond_num = value; }
        }

        private int _user_right = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"user_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int user_right
        {
            get { return _user_right; }
            set { _user_right = value; }
        }

        /// <summary>
        /// Holds one int, not a list, under field 15. That is the highest number whose key still
        /// fits in one byte: 0x78 = 15 &lt;&lt; 3.
        /// </summary>
        private int _common_tag_list = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"common_tag_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int common_tag_list
        {
            get { return _common_tag_list; }
            set { _common_tag_list = value; }
        }

        /// <summary>
        /// Field 16 is the first number whose key needs two bytes. (16 &lt;&lt; 3) = 128 encodes as
        /// the varint 80 01, so this field costs one extra byte on the wire compared with fields
        /// 1–15.
        /// </summary>
        private int _friend_type = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"friend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int friend_type
        {
            get { return _friend_type; }
            set { _friend_type = value; }
        }

        /// <summary>
        /// Stores fields with numbers this class does not declare, as read from the wire, so that
        /// re-serializing the object writes them back. The explicit IExtensible method hands this
        /// slot by reference to Extensible.GetExtensionObject, which creates storage only when
        /// createIfMissing is true and otherwise may return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Three repeated members followed by two scalar ints. The lists are getter-only and start
    /// empty, so an Answer decoded from empty bytes has three empty lists and zeros.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Answer")]
    public class Answer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each string is written as its own UTF-8, length-prefixed entry under key 0x0A. For
        /// example, "ab" becomes 0A 02 61 62. Entries keep their order, and empty strings are still
        /// written as separate elements.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _option_answer_list = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name = @"option_answer_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> option_answer_list
        {
            get { return _option_answer_list; }
        }

        /// <summary>
        /// A repeated Tag message. Each element is a length-delimited nested message under key
        /// 0x12, and elements are appended in the order they were read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Tag> _tag_list = new global::System.Collections.Generic.List<Tag>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Tag> tag_list
        {
            get { return _tag_list; }
        }

        /// <summary>
        /// A second string list under field 3, key 0x1A. It is independent of option_answer_list,
        /// and nothing here keeps the two lists the same length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _clock_name_list = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name = @"clock_name_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> clock_name_list
        {
            get { return _clock_name_list; }
        }

        /// <summary>
        /// A varint int whose default 0 is omitted on write, so a receiver sees the field absent
        /// and keeps its own initial 0.
        /// </summary>
        private int _clock_value = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clock_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clock_value
        {
            get { return _clock_value; }
            set { _clock_value = value; }
        }

        /// <summary>
        /// Also a varint int. Negative values cost ten bytes, as with every TwosComplement int in
        /// this file.
        /// </summary>
        private int _character_quad = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"character_quad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int character_quad
        {
            get { return _character_quad; }
            set { _character_quad = value; }
        }

        /// <summary>
        /// The same unknown-field slot as in AllUserInfo. It is held per instance, so copying the
        /// declared properties into a new Answer drops any unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// An article record with 19 numbered fields: ids, counters, status ints, three reserved ints
    /// and two nested messages. It reaches callers through AuthorArticle.article.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Article")]
    public class Article : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An unsigned 64-bit varint. Values up to 127 take one byte, and the largest values take
        /// ten, because each byte carries seven bits.
        /// </summary>
        private ulong _article_id = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong article_id
        {
            get { return _article_id; }
            set { _article_id = value; }
        }

        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// A uint varint. Values from 2^28 upward, that is 268,435,456 and more, take five bytes
        /// after the key, and 0 is not written.
        /// </summary>
        private uint _publish_time = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"publish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint publish_time
        {
            get { return _publish_time; }
            set { _publish_time = value; }
        }

        /// <summary>
        /// Shares its name with AllUserInfo.inner_id and AuthorInfo.inner_id, but each is a
        /// separate field on its own message. Nothing here checks that they agree.
        /// </summary>
        private ulong _inner_id = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong inner_id
        {
            get { return _inner_id; }
            set { _inner_id = value; }
        }

        /// <summary>
        /// Nested message under field 5. It is null unless the wire carries it, and when set to
        /// null it is skipped on write.
        /// </summary>
        private NormalArticle _normal_article = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"normal_article", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(NormalArticle))]
        public NormalArticle normal_article
        {
            get { return _normal_article; }
            set { _normal_article = value; }
        }

        /// <summary>
        /// A varint int. Nothing here keeps it equal to the length of AuthorArticle.comments or any
        /// other list.
        /// </summary>
        private int _comment_num = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"comment_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int comment_num
        {
            get { return _comment_num; }
            set { _comment_num = value; }
        }

        /// <summary>
        /// A varint int stored independently of like_status and like_id. Setting one does not
        /// update the others.
        /// </summary>
        private int _like_num = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"like_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int like_num
        {
            get { return _like_num; }
            set { _like_num = value; }
        }

        private int _like_status = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"like_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int like_status
        {
            get { return _like_status; }
            set { _like_status = value; }
        }

        /// <summary>
        /// A ulong varint under field 9, key 0x48. Its default 0 is omitted on write.
        /// </summary>
        private ulong _like_id = default(ulong);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong like_id
        {
            get { return _like_id; }
            set { _like_id = value; }
        }

        /// <summary>
        /// Uses the same AuthorInfo type as AuthorArticle.author_info, so both encode identically.
        /// Like the other nested members, it stays null when absent.
        /// </summary>
        private AuthorInfo _guard_user = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"guard_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(AuthorInfo))]
        public AuthorInfo guard_user
        {
            get { return _guard_user; }
            set { _guard_user = value; }
        }

        private int _lock_head_pic_status = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"lock_head_pic_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lock_head_pic_status
        {
            get { return _lock_head_pic_status; }
            set { _lock_head_pic_status = value; }
        }

        private int _anonymous_publish_status = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"anonymous_publish_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int anonymous_publish_status
        {
            get { return _anonymous_publish_status; }
            set { _anonymous_publish_status = value; }
        }

        private int _one_day_expired_status = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"one_day_expired_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int one_day_expired_status
        {
            get { return _one_day_expired_status; }
            set { _one_day_expired_status = value; }
        }

        /// <summary>
        /// The three reserved ints at fields 14–16 are carried like any other member. They are
        /// written when nonzero and read back unchanged. reserved_3, at field 16, has a two-byte
        /// key.
        /// </summary>
        private int _reserved_1 = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"reserved_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reserved_1
        {
            get { return _reserved_1; }
            set { _reserved_1 = value; }
        }

        private int _reserved_2 = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"reserved_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reserved_2
        {
            get { return _reserved_2; }
            set { _reserved_2 = value; }
        }

        private int _reserved_3 = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"reserved_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reserved_3
        {
            get { return _reserved_3; }
            set { _reserved_3 = value; }
        }

        /// <summary>
        /// This and correct_answer_num are plain independent ints, and no code here compares them
        /// or bounds one by the other.
        /// </summary>
        private int _already_answer_num = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"already_answer_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int already_answer_num
        {
            get { return _already_answer_num; }
            set { _already_answer_num = value; }
        }

        private int _correct_answer_num = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"correct_answer_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int correct_answer_num
        {
            get { return _correct_answer_num; }
            set { _correct_answer_num = value; }
        }

        /// <summary>
        /// A varint int under field 19, key 0x98 0x01. Any value the sender puts here is accepted
        /// on decode without a range check.
        /// </summary>
        private int _answer_status = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"answer_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int answer_status
        {
            get { return _answer_status; }
            set { _answer_status = value; }
        }

        /// <summary>
        /// Unknown-field slot for Article. It is created only when the serializer asks with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Links an inner_id and an article_id to one picture_url and an int type. No other message in
    /// this file holds it in a field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArticlePicture")]
    public class ArticlePicture : global::ProtoBuf.IExtensible
    {
        private ulong _inner_id = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong inner_id
        {
            get { return _inner_id; }
            set { _inner_id = value; }
        }

        private ulong _article_id = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong article_id
        {
            get { return _article_id; }
            set { _article_id = value; }
        }

        /// <summary>
        /// The field initializer and the DefaultValue are both "", so an empty URL is not written,
        /// and a decoded message without field 3 reads back as "" rather than null.
        /// </summary>
        private string _picture_url = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"picture_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string picture_url
        {
            get { return _picture_url; }
            set { _picture_url = value; }
        }

        /// <summary>
        /// A varint int that is separate from Article.type. Nothing here keeps the two in step.
        /// </summary>
        private int _article_type = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"article_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int article_type
        {
            get { return _article_type; }
            set { _article_type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Bundles one author, one article and that article's comments into a single message. Both
    /// batch article responses return lists of this type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthorArticle")]
    public class AuthorArticle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nested AuthorInfo under field 1, key 0x0A. It is null when absent, so readers must check
        /// it before reading nickname or head_url.
        /// </summary>
        private AuthorInfo _author_info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"author_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(AuthorInfo))]
        public AuthorInfo author_info
        {
            get { return _author_info; }
            set { _author_info = value; }
        }

        private Article _article = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"article", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(Article))]
        public Article article
        {
            get { return _article; }
            set { _article = value; }
        }

        /// <summary>
        /// A repeated Comment under field 3, key 0x1A. It starts empty and is filled in wire order
        /// while decoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Comment> _comments = new global::System.Collections.Generic.List<Comment>();
        [global::ProtoBuf.ProtoMember(3, Name = @"comments", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Comment> comments
        {
            get { return _comments; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// An author summary with ten fields: id, two strings, several status and level ints, a float
    /// and a uint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthorInfo")]
    public class AuthorInfo : global::ProtoBuf.IExtensible
    {
        private ulong _inner_id = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong inner_id
        {
            get { return _inner_id; }
            set { _inner_id = value; }
        }

        /// <summary>
        /// A string that defaults to "". An empty nickname is omitted on write and comes back as ""
        /// on read.
        /// </summary>
        private string _nickname = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        private string _head_url = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string head_url
        {
            get { return _head_url; }
            set { _head_url = value; }
        }

        private int _lock_status = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lock_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lock_status
        {
            get { return _lock_status; }
            set { _lock_status = value; }
        }

        /// <summary>
        /// Inside the setter, the bare word value is the accessor's implicit parameter, not this
        /// property, so _value = value stores the incoming argument. Any code in the accessor that
        /// needs the property itself must write this.value.
        /// </summary>
        private int _value = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// FixedSize makes the float take exactly four bytes, little-endian, under key 0x35 (field
        /// 6, wire type 5). For example, 1.0f is written as 35 00 00 80 3F. Its default 0.0f is
        /// skipped.
        /// </summary>
        private float _distance = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float distance
        {
            get { return _distance; }
            set { _distance = value; }
        }

        /// <summary>
        /// A uint varint with the same size rules as Article.publish_time: five bytes from 2^28
        /// upward.
        /// </summary>
        private uint _time = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// An int varint, unlike BaseUserInfo.sex, which is a bool. Values carried here are not
        /// limited to 0 or 1.
        /// </summary>
        private int _sex = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private int _vip_level = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }

        /// <summary>
        /// Also appears on AllUserInfo at field 16. Here it sits at field 10, so the two messages
        /// use different keys for it.
        /// </summary>
        private int _friend_type = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"friend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int friend_type
        {
            get { return _friend_type; }
            set { _friend_type = value; }
        }

        /// <summary>
        /// Unknown-field slot for AuthorInfo, with the same lazy creation as in the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Profile fields of a user: three strings, one bool and eleven ints.
    /// AllUserInfo.base_user_info holds one of these.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseUserInfo")]
    public class BaseUserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A UTF-8 string under key 0x0A. An empty string matches the default and is omitted.
        /// </summary>
        private string _nick = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }

        /// <summary>
        /// A bool is sent as a one-byte varint: true becomes 10 01. false equals the default and is
        /// not written, so a missing field decodes as false.
        /// </summary>
        private bool _sex = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// Stored as a free-form string. No format is parsed or checked in this class.
        /// </summary>
        private string _birthday = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"birthday", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        /// <summary>
        /// country, province and city are three independent varint ints. Nothing here validates
        /// that they are consistent with each other.
        /// </summary>
        private int _country = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"country", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int country
        {
            get { return _country; }
            set { _country = value; }
        }

        private int _province = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"province", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int province
        {
            get { return _province; }
            set { _province = value; }
        }

        private int _city = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int city
        {
            get { return _city; }
            set { _city = value; }
        }

        private int _job = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }

        private int _height = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int height
        {
            get { return _height; }
            set { _height = value; }
        }

        private int _blood_type = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"blood_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int blood_type
        {
            get { return _blood_type; }
            set { _blood_type = value; }
        }

        /// <summary>
        /// A varint int. Nothing in this class derives it from birthday, so the two may differ.
        /// </summary>
        private int _age = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int age
        {
            get { return _age; }
            set { _age = value; }
        }

        private int _constellation = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"constellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int constellation
        {
            get { return _constellation; }
            set { _constellation = value; }
        }

        private int _property = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int property
        {
            get { return _property; }
            set { _property = value; }
        }

        /// <summary>
        /// The same setter parameter shadowing as AuthorInfo.value applies here: _value = value
        /// stores the argument, not the property.
        /// </summary>
        private int _value = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }

        private string _head_url = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string head_url
        {
            get { return _head_url; }
            set { _head_url = value; }
        }

        /// <summary>
        /// An int under field 15, stored independently of the bool sex at field 2. Setting one does
        /// not change the other, so a sender may fill both or only one.
        /// </summary>
        private int _sex_int = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"sex_int", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sex_int
        {
            get { return _sex_int; }
            set { _sex_int = value; }
        }

        /// <summary>
        /// Unknown-field slot for BaseUserInfo. Fields with numbers above 15 sent by a peer land
        /// here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// An article lookup request. It has an opaque byte buffer and two ulong id lists that the code
    /// neither pairs nor checks against each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BatchGetArticleInfoReq")]
    public class BatchGetArticleInfoReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Raw bytes written as one length-delimited field under key 0x0A and returned as-is on
        /// decode. A null array is not written and stays null when the field is absent.
        /// </summary>
        private byte[] _reserved_buf = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// Unpacked repeated ulong. Each id gets its own key 0x10, so [7, 8] is written as 10 07 10
        /// 08.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _article_id = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(2, Name = @"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> article_id
        {
            get { return _article_id; }
        }

        /// <summary>
        /// A second id list under field 3, key 0x18. Its length is not tied to article_id.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _author_inner_id = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(3, Name = @"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> author_inner_id
        {
            get { return _author_inner_id; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Returns AuthorArticle entries. Its fields have the same numbers and types as
    /// BatchGetArticleListRsp, so the bytes of one decode as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BatchGetArticleInfoRsp")]
    public class BatchGetArticleInfoRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// Each AuthorArticle is a length-delimited nested message under key 0x12, appended to this
        /// getter-only list in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AuthorArticle> _author_article_list = new global::System.Collections.Generic.List<AuthorArticle>();
        [global::ProtoBuf.ProtoMember(2, Name = @"author_article_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AuthorArticle> author_article_list
        {
            get { return _author_article_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// A request carrying an opaque buffer and a list of ulong ids under field 2, written one key
    /// per element.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BatchGetArticleListReq")]
    public class BatchGetArticleListReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// It starts empty. An empty list writes nothing for field 2, and the receiver sees the
        /// same empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _inner_id_list = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(2, Name = @"inner_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> inner_id_list
        {
            get { return _inner_id_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Same shape as BatchGetArticleInfoRsp: a reserved buffer and an AuthorArticle list at field
    /// 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BatchGetArticleListRsp")]
    public class BatchGetArticleListRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private readonly global::System.Collections.Generic.List<AuthorArticle> _author_article_list = new global::System.Collections.Generic.List<AuthorArticle>();
        [global::ProtoBuf.ProtoMember(2, Name = @"author_article_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AuthorArticle> author_article_list
        {
            get { return _author_article_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// A user-info request. It has one ulong id and a list of FriendIdInfo messages, and the code
    /// does not relate the two.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BatchGetUserInfoReq")]
    public class BatchGetUserInfoReq : global::ProtoBuf.IExtensible
    {
        private ulong _inner_id = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong inner_id
        {
            get { return _inner_id; }
            set { _inner_id = value; }
        }

        /// <summary>
        /// A repeated nested message under key 0x12. It is never null, and entries are added in
        /// wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendIdInfo> _friend_id_info = new global::System.Collections.Generic.List<FriendIdInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"friend_id_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendIdInfo> friend_id_info
        {
            get { return _friend_id_info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Holds a single member: the AllUserInfo list at field 1. A response with no users encodes to
    /// zero bytes besides any unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BatchGetUserInfoRsp")]
    public class BatchGetUserInfoRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each AllUserInfo is a separate length-delimited entry under key 0x0A, so its count
        /// equals the number of entries read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AllUserInfo> _user_info = new global::System.Collections.Generic.List<AllUserInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AllUserInfo> user_info
        {
            get { return _user_info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// A star purchase request with an opaque buffer, three varint ints and a ulong. Every scalar
    /// defaults to zero and is omitted when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyStarReq")]
    public class BuyStarReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        /// <summary>
        /// A varint int. A negative num is still accepted and encoded in ten bytes; no bound is
        /// enforced here.
        /// </summary>
        private int _num = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private int _status = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// A ulong varint under field 4, key 0x20. It stays 0 if the sender leaves it unset.
        /// </summary>
        private ulong _tid = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong tid
        {
            get { return _tid; }
            set { _tid = value; }
        }

        /// <summary>
        /// Sits at field 5 here but at field 2 in BuyStarRsp, so the same name uses different keys
        /// in the request and the response.
        /// </summary>
        private int _diamond_num = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond_num
        {
            get { return _diamond_num; }
            set { _diamond_num = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// A purchase response with an opaque buffer and two ints. Nothing in this class computes
    /// either value from the request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyStarRsp")]
    public class BuyStarRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }

        private int _diamond_num = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond_num
        {
            get { return _diamond_num; }
            set { _diamond_num = value; }
        }

        /// <summary>
        /// A varint int under field 3, key 0x18. A zero is not sent, so an absent field and a value
        /// of 0 read the same.
        /// </summary>
        private int _star_num = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int star_num
        {
            get { return _star_num; }
            set { _star_num = value; }
        }

        /// <summary>
        /// Unknown-field slot for BuyStarRsp. Extra fields a peer adds to this response survive a
        /// decode and re-encode here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
