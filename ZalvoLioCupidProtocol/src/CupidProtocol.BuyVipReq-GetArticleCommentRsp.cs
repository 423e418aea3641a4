/*
 * Declares protobuf-net contracts that map C# classes onto protocol buffer messages. Most types
 * come in Req/Rsp pairs, and the rest are records nested inside other messages: for example,
 * FeedsInfo carries a Comment and a DiamondInfo, GetArticleCommentRsp carries a list of Comment,
 * and ChangeFriendStatusReq carries a FriendInfo. Each property is tagged with a field number, so
 * the serializer reads and writes by that number and not by the C# name. Scalars are
 * varint-encoded and left off the wire when they equal their declared DefaultValue, while nested
 * and repeated messages are written as length-prefixed sub-messages. Every type implements
 * IExtensible so unrecognized fields survive a read-and-write round trip, and the classes share no
 * state and need no call order beyond filling an instance and handing it to the serializer.
 */
namespace ZalvoLio.Cupid.Protocol {
	
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyVipReq")]
  public partial class BuyVipReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as null, the same value DefaultValue(null) declares, so a BuyVipReq that never sets
    /// it writes nothing for field 1.
    /// </summary>
    private byte[] _reserved_buf;
    private int _level;
    private int _month;
    private int _status;
    /// <summary>
    /// Unlike the int fields beside it, this one holds the full unsigned 64-bit range.
    /// </summary>
    private ulong _tid;
    private int _diamond_num;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Bytes use DataFormat.Default, written as key 0x0A ((1 &lt;&lt; 3) | 2) followed by a length
    /// and the raw bytes; a 3-byte array becomes 0x0A 0x03 and then the three bytes. The setter
    /// keeps the caller's array reference itself, so editing that array afterwards changes what the
    /// next serialization writes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    /// <summary>
    /// TwosComplement is the plain varint form. 0 equals the default and is skipped, small
    /// positives take one byte, and any negative level is sign-extended to 64 bits and takes ten
    /// bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level { get { return _level; } set { _level = value; } }
    /// <summary>
    /// Values 1 to 127 fit in one byte after the key byte 0x18 ((3 &lt;&lt; 3) | 0); 300 needs two
    /// value bytes, 0xAC 0x02.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int month { get { return _month; } set { _month = value; } }
    /// <summary>
    /// A zero status is indistinguishable on the wire from one that was never set, because both
    /// produce no bytes and the reader's field stays 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status { get { return _status; } set { _status = value; } }
    /// <summary>
    /// Encoded as an unsigned varint at seven bits per byte, so ulong.MaxValue takes ten bytes and
    /// a value of 0 is omitted.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong tid { get { return _tid; } set { _tid = value; } }
    /// <summary>
    /// Tag 6 gives key byte 0x30; a diamond_num of 5 is written as 0x30 0x05.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond_num { get { return _diamond_num; } set { _diamond_num = value; } }
    /// <summary>
    /// protobuf-net calls this to reach the per-instance store of fields whose numbers this class
    /// does not declare. With createIfMissing true, Extensible.GetExtensionObject allocates the
    /// store into extensionObject on first use; with false, it returns whatever is already there,
    /// which may be null. This lets unknown fields be kept on read and written back out on the next
    /// serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyVipRsp")]
  public partial class BuyVipRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    /// <summary>
    /// Readonly and created at construction, so vipinfo_list is never null and callers fill it with
    /// Add instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VipInfo> _vipinfo_list = new global::System.Collections.Generic.List<VipInfo>();
    private int _diamond_num;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    /// <summary>
    /// Has no IsRequired or DefaultValue because repeated fields are written element by element,
    /// each as a length-prefixed VipInfo under tag 2. An empty list writes nothing, and since there
    /// is no setter, decoding appends items to the existing list, so merging into a used instance
    /// adds to what is already there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"vipinfo_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VipInfo> vipinfo_list { get { return _vipinfo_list; } }
  
    /// <summary>
    /// Uses tag 3 here, not the 6 it has in BuyVipReq; tag numbers belong to each message
    /// separately and only have to match the peer's definition of the same message.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond_num { get { return _diamond_num; } set { _diamond_num = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CacheItem")]
  public partial class CacheItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three scalar fields, each skipped when 0, so a fresh CacheItem serializes to zero bytes.
    /// </summary>
    private ulong _inner_id;
    private int _sex;
    private int _age;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id { get { return _inner_id; } set { _inner_id = value; } }
    /// <summary>
    /// Stored as a plain int with no range check; any value, including negatives, is carried as
    /// given and encoded as a varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sex { get { return _sex; } set { _sex = value; } }
    /// <summary>
    /// Same rules as sex: a 0 age is omitted on write and reads back as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int age { get { return _age; } set { _age = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFriendStatusReq")]
  public partial class ChangeFriendStatusReq : global::ProtoBuf.IExtensible
  {
    private ulong _inner_id;
    /// <summary>
    /// The explicit null matches DefaultValue(null); a null FriendInfo is not written, and a reader
    /// that finds no field 2 leaves friend_info null, so consumers need a null check.
    /// </summary>
    private FriendInfo _friend_info = null;
    /// <summary>
    /// Initialized to the same value that DefaultValue names below. A message that omits field 3
    /// therefore still decodes as kLike, because protobuf-net does not assign defaults while
    /// reading and relies on this initializer.
    /// </summary>
    private FriendOperator _oper_type = FriendOperator.kLike;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id { get { return _inner_id; } set { _inner_id = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FriendInfo friend_info { get { return _friend_info; } set { _friend_info = value; } }
    /// <summary>
    /// The enum goes over the wire as its underlying integer in varint form. kLike is never written
    /// because it equals the declared default, so only other operators produce bytes for tag 3.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(FriendOperator.kLike)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oper_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FriendOperator oper_type { get { return _oper_type; } set { _oper_type = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFriendStatusRsp")]
  public partial class ChangeFriendStatusRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int whose zero value is omitted on write.
    /// </summary>
    private int _property;
    /// <summary>
    /// Readonly list created up front; decoding adds ListNumInfo entries to it rather than
    /// replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ListNumInfo> _list_infos = new global::System.Collections.Generic.List<ListNumInfo>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int property { get { return _property; } set { _property = value; } }
    /// <summary>
    /// Each entry is written as its own length-prefixed field 2 record, in list order, and reads
    /// restore that order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"list_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ListNumInfo> list_infos { get { return _list_infos; } }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChannelTag")]
  public partial class ChannelTag : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Begins as null, while the declared DefaultValue is "". An empty tag_name is therefore not
    /// written, and the receiving instance keeps the null it was constructed with.
    /// </summary>
    private string _tag_name;
    private int _tag_type;
    private uint _start_time;
    private uint _end_time;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Strings use DataFormat.Default and are written as UTF-8 bytes behind a length prefix.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tag_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tag_name { get { return _tag_name; } set { _tag_name = value; } }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tag_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tag_type { get { return _tag_type; } set { _tag_type = value; } }
    /// <summary>
    /// Unsigned 32-bit value in varint form, up to five bytes for uint.MaxValue.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_time { get { return _start_time; } set { _start_time = value; } }
    /// <summary>
    /// Nothing here ties end_time to start_time; any pair of values, in either order, is carried
    /// exactly as set.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_time { get { return _end_time; } set { _end_time = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckRegisterStatusReq")]
  public partial class CheckRegisterStatusReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no data fields, so an instance serializes to an empty payload unless its extension
    /// store holds unknown fields picked up from an earlier read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckRegisterStatusRsp")]
  public partial class CheckRegisterStatusRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Initialized to kRegisterNo to match its DefaultValue; a CheckRegisterStatusRsp with no field
    /// 1 on the wire decodes as kRegisterNo.
    /// </summary>
    private RegisterType _register_type = RegisterType.kRegisterNo;
    private ulong _inner_id;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Because kRegisterNo is the default, it is never sent; only other RegisterType values put a
    /// tag 1 varint on the wire.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(RegisterType.kRegisterNo)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"register_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RegisterType register_type { get { return _register_type; } set { _register_type = value; } }
    /// <summary>
    /// 0 is omitted, so a reader cannot tell a zero inner_id from an absent one.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id { get { return _inner_id; } set { _inner_id = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClearFeedsReq")]
  public partial class ClearFeedsReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Explicit null matches DefaultValue(null), so reserved_buf is only written once a caller
    /// assigns an array.
    /// </summary>
    private byte[] _reserved_buf = null;
    private ulong _feeds_id;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    /// <summary>
    /// Tag 2 varint; key byte 0x10 followed by the id's varint bytes, or nothing at all when the id
    /// is 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"feeds_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong feeds_id { get { return _feeds_id; } set { _feeds_id = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClearFeedsRsp")]
  public partial class ClearFeedsRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The only member is the optional byte buffer, so a fresh ClearFeedsRsp encodes to zero bytes.
    /// </summary>
    private byte[] _reserved_buf = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Comment")]
  public partial class Comment : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Comment is the element type of GetArticleCommentRsp.comment_list and the optional comment
    /// inside FeedsInfo, so changing a tag here changes both.
    /// </summary>
    private ulong _comment_id;
    /// <summary>
    /// A uint varint with no unit enforced by the class; 0 is skipped.
    /// </summary>
    private uint _time;
    /// <summary>
    /// Unlike FriendInfo.vindicate_words, this starts as null, and "" matches DefaultValue and is
    /// not written, so an empty content reads back as null.
    /// </summary>
    private string _content;
    /// <summary>
    /// Both AuthorInfo references start null and are written only when set, each as a separate
    /// length-prefixed sub-message under tags 4 and 5.
    /// </summary>
    private AuthorInfo _from_user;
    private AuthorInfo _to_user;
    /// <summary>
    /// An int rather than a bool, so the class accepts any value. Zero is left off the wire, and
    /// nonzero values are sent as varints exactly as set.
    /// </summary>
    private int _from_user_anonymous;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"comment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong comment_id { get { return _comment_id; } set { _comment_id = value; } }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time { get { return _time; } set { _time = value; } }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content { get { return _content; } set { _content = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"from_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AuthorInfo from_user { get { return _from_user; } set { _from_user = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"to_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AuthorInfo to_user { get { return _to_user; } set { _to_user = value; } }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"from_user_anonymous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int from_user_anonymous { get { return _from_user_anonymous; } set { _from_user_anonymous = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteArticleReq")]
  public partial class DeleteArticleReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three fields, with reserved_buf null by default; the two ids are unsigned varints omitted
    /// when 0.
    /// </summary>
    private byte[] _reserved_buf = null;
    private ulong _article_id;
    private ulong _author_inner_id;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id { get { return _article_id; } set { _article_id = value; } }
    /// <summary>
    /// An independent ulong under tag 3; nothing in the class links it to article_id.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong author_inner_id { get { return _author_inner_id; } set { _author_inner_id = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteArticleRsp")]
  public partial class DeleteArticleRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds only the optional reserved buffer, so a DeleteArticleRsp with nothing set is an empty
    /// message.
    /// </summary>
    private byte[] _reserved_buf = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteCommentReq")]
  public partial class DeleteCommentReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Four fields: the byte buffer plus three ulong ids, each skipped on write when it holds its
    /// default value.
    /// </summary>
    private byte[] _reserved_buf = null;
    private ulong _article_id;
    private ulong _comment_id;
    private ulong _article_inner_id;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id { get { return _article_id; } set { _article_id = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"comment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong comment_id { get { return _comment_id; } set { _comment_id = value; } }
    /// <summary>
    /// Tag 4 here, while DoLikeReq uses tag 3 for a property of the same name; each message's
    /// numbering stands alone.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"article_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_inner_id { get { return _article_inner_id; } set { _article_inner_id = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteCommentRsp")]
  public partial class DeleteCommentRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Like DeleteArticleRsp, this carries only an optional byte buffer under tag 1.
    /// </summary>
    private byte[] _reserved_buf = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamondInfo")]
  public partial class DiamondInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Embedded in FeedsInfo under tag 7. Only a non-null from_user adds a nested record, and the
    /// three scalars vanish from the wire when 0.
    /// </summary>
    private int _diamond_num;
    private AuthorInfo _from_user = null;
    private int _rank;
    private uint _time;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond_num { get { return _diamond_num; } set { _diamond_num = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"from_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AuthorInfo from_user { get { return _from_user; } set { _from_user = value; } }
    /// <summary>
    /// Signed int, so a negative rank is sign-extended and costs ten bytes as a varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank { get { return _rank; } set { _rank = value; } }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time { get { return _time; } set { _time = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DoLikeReq")]
  public partial class DoLikeReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same layout as DeleteCommentReq minus comment_id: buffer at tag 1, article_id at 2 and
    /// article_inner_id at 3.
    /// </summary>
    private byte[] _reserved_buf = null;
    private ulong _article_id;
    private ulong _article_inner_id;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id { get { return _article_id; } set { _article_id = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"article_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_inner_id { get { return _article_inner_id; } set { _article_inner_id = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DoLikeRsp")]
  public partial class DoLikeRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf = null;
    /// <summary>
    /// Holds the value sent back in DoLikeRsp; a 0 like_id is not written and reads as 0.
    /// </summary>
    private ulong _like_id;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong like_id { get { return _like_id; } set { _like_id = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraUserInfo")]
  public partial class ExtraUserInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Three strings and three ints. The strings start null but declare "" as their default, so an
    /// empty string is dropped on write and reads back as null.
    /// </summary>
    private string _disposition;
    private string _interest;
    private string _remark;
    private int _dynamic_num;
    private int _answer_num;
    private int _complete_degree;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"disposition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string disposition { get { return _disposition; } set { _disposition = value; } }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"interest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string interest { get { return _interest; } set { _interest = value; } }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remark", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string remark { get { return _remark; } set { _remark = value; } }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dynamic_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dynamic_num { get { return _dynamic_num; } set { _dynamic_num = value; } }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"answer_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int answer_num { get { return _answer_num; } set { _answer_num = value; } }
    /// <summary>
    /// Plain int with no bound enforced; values outside any expected range are sent unchanged.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"complete_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int complete_degree { get { return _complete_degree; } set { _complete_degree = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FeedsInfo")]
  public partial class FeedsInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// feeds_type is a raw int, and the class does not tie it to which of like_info, comment,
    /// diamond_info or answer_info is filled. Each of those is independently optional and written
    /// only when non-null.
    /// </summary>
    private int _feeds_type;
    private string _picture_url;
    private ulong _article_id;
    /// <summary>
    /// The four nested-message fields start null and match DefaultValue(null), so an empty
    /// FeedsInfo writes none of tags 4, 5, 7 or 8.
    /// </summary>
    private LikeInfo _like_info = null;
    private Comment _comment = null;
    private ulong _feeds_id;
    private DiamondInfo _diamond_info = null;
    private AuthorInfo _answer_info = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"feeds_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int feeds_type { get { return _feeds_type; } set { _feeds_type = value; } }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"picture_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string picture_url { get { return _picture_url; } set { _picture_url = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id { get { return _article_id; } set { _article_id = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"like_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public LikeInfo like_info { get { return _like_info; } set { _like_info = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Comment comment { get { return _comment; } set { _comment = value; } }
    /// <summary>
    /// feeds_id sits at tag 6 between the nested records; tag order in the class does not have to
    /// follow declaration order, but the numbers must not change.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"feeds_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong feeds_id { get { return _feeds_id; } set { _feeds_id = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DiamondInfo diamond_info { get { return _diamond_info; } set { _diamond_info = value; } }
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"answer_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AuthorInfo answer_info { get { return _answer_info; } set { _answer_info = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendIdInfo")]
  public partial class FriendIdInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// base_version is a uint here, while FriendVersion.curr_version is a ulong, so moving a value
    /// from one to the other needs a cast that drops the high 32 bits of any value above
    /// uint.MaxValue.
    /// </summary>
    private ulong _inner_id;
    private uint _base_version;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id { get { return _inner_id; } set { _inner_id = value; } }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"base_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint base_version { get { return _base_version; } set { _base_version = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendInfo")]
  public partial class FriendInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The default friend_type is kFriendSystemRecommend, set both by initializer and DefaultValue,
    /// so that value is never sent and an absent field reads as kFriendSystemRecommend.
    /// </summary>
    private ulong _inner_id;
    private FriendType _friend_type = FriendType.kFriendSystemRecommend;
    /// <summary>
    /// Initialized to "" rather than null, so a fresh FriendInfo returns an empty string here.
    /// Since "" also equals the declared default, it is not written.
    /// </summary>
    private string _vindicate_words = @"";
    private long _timestamp;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id { get { return _inner_id; } set { _inner_id = value; } }
    [global::System.ComponentModel.DefaultValue(FriendType.kFriendSystemRecommend)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FriendType friend_type { get { return _friend_type; } set { _friend_type = value; } }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vindicate_words", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string vindicate_words { get { return _vindicate_words; } set { _vindicate_words = value; } }
    /// <summary>
    /// A signed 64-bit value in varint form; negative timestamps take ten bytes and 0 is omitted.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp { get { return _timestamp; } set { _timestamp = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendVersion")]
  public partial class FriendVersion : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs a 64-bit version counter with a FriendType; both are skipped on write when they hold
    /// their defaults, 0 and kFriendSystemRecommend.
    /// </summary>
    private ulong _curr_version;
    private FriendType _friend_type = FriendType.kFriendSystemRecommend;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curr_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong curr_version { get { return _curr_version; } set { _curr_version = value; } }
    [global::System.ComponentModel.DefaultValue(FriendType.kFriendSystemRecommend)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FriendType friend_type { get { return _friend_type; } set { _friend_type = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetArticleCommentReq")]
  public partial class GetArticleCommentReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf = null;
    private ulong _author_inner_id;
    private ulong _article_id;
    /// <summary>
    /// begin_idx and num are signed ints in varint form, each dropped when 0. A request with
    /// begin_idx 20 and num 10 adds 0x20 0x14 (key (4 &lt;&lt; 3), value 20) and 0x28 0x0A (key (5
    /// &lt;&lt; 3), value 10), while begin_idx 0 adds no bytes at all.
    /// </summary>
    private int _begin_idx;
    private int _num;
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong author_inner_id { get { return _author_inner_id; } set { _author_inner_id = value; } }
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id { get { return _article_id; } set { _article_id = value; } }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int begin_idx { get { return _begin_idx; } set { _begin_idx = value; } }
    /// <summary>
    /// No check keeps num positive; a negative num is accepted by the class and encoded as a
    /// ten-byte varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num { get { return _num; } set { _num = value; } }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetArticleCommentRsp")]
  public partial class GetArticleCommentRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf = null;
    /// <summary>
    /// total_num and cur_begin_idx are separate ints; nothing here checks them against the count of
    /// entries in comment_list.
    /// </summary>
    private int _total_num;
    private int _cur_begin_idx;
    /// <summary>
    /// Readonly list created with the instance, so comment_list is never null; each Comment is
    /// written as its own length-prefixed field 4 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Comment> _comment_list = new global::System.Collections.Generic.List<Comment>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_num { get { return _total_num; } set { _total_num = value; } }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cur_begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_begin_idx { get { return _cur_begin_idx; } set { _cur_begin_idx = value; } }
    /// <summary>
    /// Without a setter, protobuf-net decodes by adding to this list; deserializing into an
    /// instance that already holds comments appends the new ones after the old.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"comment_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Comment> comment_list { get { return _comment_list; } }
  
    /// <summary>
    /// Holds this message's extension store, which keeps unrecognized fields from a read so the
    /// next serialization writes them back.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
