/*
 * Defines protobuf-net message contracts for feeds, flower status, following, friend ids and paged
 * queries over an article's comments, likes and flowers, plus a request for an article list. Each
 * class maps its properties to numbered wire fields through ProtoMember; scalar fields sit in
 * nullable backing fields so that "absent" differs from zero, and a paired Specified property
 * reports that presence and can clear it. Repeated fields are get-only lists that the serializer
 * fills in place. Paged requests send begin_idx and num, and paged responses send back
 * cur_begin_idx and total_num. Every class implements IExtensible, so fields with no matching
 * member are kept rather than dropped. None of the classes validate values; callers must check the
 * Specified flags themselves.
 */
namespace ZalvoLio.Protocol.Venus
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"FeedsInfo")]
  public partial class FeedsInfo : IExtensible
  {
    /// <summary>
    /// Nullable backing field: null means the field was absent when decoded or was never assigned.
    /// This is what lets feeds_type read as 0 while feeds_typeSpecified still reports false.
    /// </summary>
    private int? _feeds_type;
    /// <summary>
    /// The number 1 is the field's identity on the wire; renaming the property is harmless, but
    /// renumbering breaks compatibility with already encoded data. TwosComplement writes a plain
    /// varint, so a negative value costs ten bytes rather than being zigzag encoded.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"feeds_type", DataFormat = DataFormat.TwosComplement)]
    public int feeds_type
    {
      // Returns 0 when unset, so this getter alone cannot tell an absent field from an explicit 0;
      // check feeds_typeSpecified for that.
      get { return _feeds_type ?? default(int); }
      // Any assignment, 0 included, makes the field present, so it will be written on the next
      // serialization.
      set { this._feeds_type = value; }
    }
    /// <summary>
    /// protobuf-net treats a property named after a member plus "Specified" as that member's
    /// presence flag. XmlIgnore and Browsable(false) keep this helper out of XML output and
    /// property grids.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool feeds_typeSpecified
    {
      get { return _feeds_type != null; }
      // This setter can only clear the field. Trace: the field holds 5 and is set to false, so
      // false == false and the field becomes null. The field is null and is set to true, so true
      // == true and it is set to null again, staying unset. The field holds 5 and is set to true,
      // so nothing changes. To make the field present, assign feeds_type itself.
      set { if(value == (_feeds_type==null)) _feeds_type = null; }
    }

    /// <summary>
    /// A reference type needs no nullable wrapper, because null already stands for "absent".
    /// </summary>
    private string _picture_url;
    [ProtoMember(2, IsRequired = false, Name=@"picture_url", DataFormat = DataFormat.Default)]
    public string picture_url
    {
      get { return _picture_url; }
      set { _picture_url = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool picture_urlSpecified
    {
      get { return _picture_url != null; }
      // Same rule as the scalar pairs: setting false drops the stored string, and setting true
      // never creates one. Only null counts as absent.
      set { if(value == (_picture_url == null)) _picture_url = null; }
    }

    /// <summary>
    /// An unsigned 64-bit id, sent as a varint. Reading it while unset gives 0, which is
    /// indistinguishable from a real id of 0 unless article_idSpecified is checked.
    /// </summary>
    private ulong? _article_id;
    [ProtoMember(3, IsRequired = false, Name=@"article_id", DataFormat = DataFormat.TwosComplement)]
    public ulong article_id
    {
      get { return _article_id ?? default(ulong); }
      set { this._article_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool article_idSpecified
    {
      get { return _article_id != null; }
      set { if(value == (_article_id==null)) _article_id = null; }
    }

    /// <summary>
    /// Nested message members have no Specified pair; null is their only form of absence.
    /// DefaultValue(null) declares null as the default, so a null member is left out when encoding.
    /// </summary>
    private LikeInfo _like_info;
    [DefaultValue(null)]
    [ProtoMember(4, IsRequired = false, Name=@"like_info", DataFormat = DataFormat.Default)]
    public LikeInfo like_info
    {
      get { return _like_info; }
      set { _like_info = value; }
    }

    /// <summary>
    /// A single Comment is embedded here, while the response classes further down carry comments as
    /// lists.
    /// </summary>
    private Comment _comment;
    [DefaultValue(null)]
    [ProtoMember(5, IsRequired = false, Name=@"comment", DataFormat = DataFormat.Default)]
    public Comment comment
    {
      get { return _comment; }
      set { _comment = value; }
    }

    /// <summary>
    /// feeds_id is field 6, although article_id uses field 3 in this message. Code that copies ids
    /// between messages must match them by name, not by position.
    /// </summary>
    private ulong? _feeds_id;
    [ProtoMember(6, IsRequired = false, Name=@"feeds_id", DataFormat = DataFormat.TwosComplement)]
    public ulong feeds_id
    {
      get { return _feeds_id ?? default(ulong); }
      set { this._feeds_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool feeds_idSpecified
    {
      get { return _feeds_id != null; }
      set { if(value == (_feeds_id==null)) _feeds_id = null; }
    }

    /// <summary>
    /// answer_info and author_info share the AuthorInfo type, and only their field numbers (7 and
    /// 9) tell them apart on the wire. Swapping those numbers would quietly swap the two values in
    /// every decoded message.
    /// </summary>
    private AuthorInfo _answer_info;
    [DefaultValue(null)]
    [ProtoMember(7, IsRequired = false, Name=@"answer_info", DataFormat = DataFormat.Default)]
    public AuthorInfo answer_info
    {
      get { return _answer_info; }
      set { _answer_info = value; }
    }

    /// <summary>
    /// flower_info is field 8 and holds one SendFlowerInfo. GetArticleFlowerListRsp returns a list
    /// of the same type.
    /// </summary>
    private SendFlowerInfo _flower_info;
    [DefaultValue(null)]
    [ProtoMember(8, IsRequired = false, Name=@"flower_info", DataFormat = DataFormat.Default)]
    public SendFlowerInfo flower_info
    {
      get { return _flower_info; }
      set { _flower_info = value; }
    }

    private AuthorInfo _author_info;
    [DefaultValue(null)]
    [ProtoMember(9, IsRequired = false, Name=@"author_info", DataFormat = DataFormat.Default)]
    public AuthorInfo author_info
    {
      get { return _author_info; }
      set { _author_info = value; }
    }

    /// <summary>
    /// Holds the fields the decoder met but had no member for, so those fields go back out when the
    /// object is encoded again. It stays null until something asks for it with createIfMissing set.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. With createIfMissing false, the call returns whatever is stored, which is null if
    /// no unknown field was ever kept.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"FlowerStatus")]
  public partial class FlowerStatus : IExtensible
  {
    /// <summary>
    /// FlowerStatus keeps four independent optional scalars. Nothing ties tid, coin_num, status and
    /// coin_rate together, so any subset may be present.
    /// </summary>
    private ulong? _tid;
    [ProtoMember(1, IsRequired = false, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
    public ulong tid
    {
      get { return this._tid ?? default(ulong); }
      set { this._tid = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool tidSpecified
    {
      get { return this._tid != null; }
      set { if(value == (_tid==null)) _tid = null; }
    }

    /// <summary>
    /// coin_num and coin_rate are signed ints with TwosComplement encoding. They can hold negative
    /// values, but each negative one costs ten bytes on the wire.
    /// </summary>
    private int? _coin_num;
    [ProtoMember(2, IsRequired = false, Name=@"coin_num", DataFormat = DataFormat.TwosComplement)]
    public int coin_num
    {
      get { return this._coin_num ?? default(int); }
      set { this._coin_num = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool coin_numSpecified
    {
      get { return this._coin_num != null; }
      set { if(value == (_coin_num==null)) _coin_num = null; }
    }

    /// <summary>
    /// status is a bare int with no enum. The meaning of each value is not defined in these
    /// classes, and an unset status reads as 0.
    /// </summary>
    private int? _status;
    [ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
    public int status
    {
      get { return this._status ?? default(int); }
      set { this._status = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool statusSpecified
    {
      get { return this._status != null; }
      set { if(value == (_status==null)) _status = null; }
    }

    private int? _coin_rate;
    [ProtoMember(4, IsRequired = false, Name=@"coin_rate", DataFormat = DataFormat.TwosComplement)]
    public int coin_rate
    {
      get { return this._coin_rate ?? default(int); }
      set { this._coin_rate = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool coin_rateSpecified
    {
      get { return this._coin_rate != null; }
      set { if(value == (_coin_rate==null)) _coin_rate = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"FollowReq")]
  public partial class FollowReq : IExtensible
  {
    /// <summary>
    /// Opaque bytes at field 1, passed through untouched. Every Req and Rsp class in this namespace
    /// opens with the same reserved_buf at field 1.
    /// </summary>
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      // Assigning an empty array keeps the field present, and it is written as a zero-length
      // field. Only null, or setting this flag to false, removes it.
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// follow_inner_id is the only payload of FollowReq. Left unset, it is not sent at all, and the
    /// getter reports 0.
    /// </summary>
    private ulong? _follow_inner_id;
    [ProtoMember(2, IsRequired = false, Name=@"follow_inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong follow_inner_id
    {
      get { return _follow_inner_id ?? default(ulong); }
      set { this._follow_inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool follow_inner_idSpecified
    {
      get { return _follow_inner_id != null; }
      set { if(value == (_follow_inner_id==null)) _follow_inner_id = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"FollowRsp")]
  public partial class FollowRsp : IExtensible
  {
    /// <summary>
    /// FollowRsp carries only reserved_buf, so a reply holds no outcome field besides those opaque
    /// bytes and any kept unknown fields.
    /// </summary>
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"FriendIdInfo")]
  public partial class FriendIdInfo : IExtensible
  {
    /// <summary>
    /// FriendIdInfo pairs an id with base_version. Both are optional, and either may arrive alone.
    /// </summary>
    private ulong? _inner_id;
    [ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong inner_id
    {
      get { return this._inner_id ?? default(ulong); }
      set { this._inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool inner_idSpecified
    {
      get { return this._inner_id != null; }
      set { if(value == (_inner_id==null)) _inner_id = null; }
    }

    /// <summary>
    /// base_version is a uint, so it cannot be negative, and it encodes as a varint of at most five
    /// bytes.
    /// </summary>
    private uint? _base_version;
    [ProtoMember(2, IsRequired = false, Name=@"base_version", DataFormat = DataFormat.TwosComplement)]
    public uint base_version
    {
      get { return this._base_version ?? default(uint); }
      set { this._base_version = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool base_versionSpecified
    {
      get { return this._base_version != null; }
      set { if(value == (_base_version==null)) _base_version = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"FriendInfo")]
  public partial class FriendInfo : IExtensible
  {
    private ulong? _inner_id;
    [ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong inner_id
    {
      get { return _inner_id ?? default(ulong); }
      set { this._inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool inner_idSpecified
    {
      get { return _inner_id != null; }
      set { if(value == (_inner_id==null)) _inner_id = null; }
    }

    /// <summary>
    /// type is a bare int, so the classes impose no range on it; an unset type reads as 0.
    /// </summary>
    private int? _type;
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { this._type = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if(value == (_type==null)) _type = null; }
    }

    /// <summary>
    /// timestamp is a signed 64-bit value whose unit and epoch are not defined in these classes. An
    /// unset value reads as 0.
    /// </summary>
    private long? _timestamp;
    [ProtoMember(3, IsRequired = false, Name=@"timestamp", DataFormat = DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp ?? default(long); }
      set { this._timestamp = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool timestampSpecified
    {
      get { return _timestamp != null; }
      set { if(value == (_timestamp==null)) _timestamp = null; }
    }

    /// <summary>
    /// nick_name is raw bytes, not a string, so callers must choose a text encoding both when
    /// filling it and when reading it.
    /// </summary>
    private byte[] _nick_name;
    [ProtoMember(4, IsRequired = false, Name=@"nick_name", DataFormat = DataFormat.Default)]
    public byte[] nick_name
    {
      get { return _nick_name; }
      set { _nick_name = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool nick_nameSpecified
    {
      get { return _nick_name != null; }
      set { if(value == (_nick_name == null)) _nick_name = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleCommentReq")]
  public partial class GetArticleCommentReq : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return this._reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return this._reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// In GetArticleCommentReq the author id is field 2 and the article id is field 3.
    /// GetArticleFlowerListReq numbers these two the other way round.
    /// </summary>
    private ulong? _author_inner_id;
    [ProtoMember(2, IsRequired = false, Name=@"author_inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong author_inner_id
    {
      get { return this._author_inner_id ?? default(ulong); }
      set { this._author_inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool author_inner_idSpecified
    {
      get { return this._author_inner_id != null; }
      set { if(value == (_author_inner_id==null)) _author_inner_id = null; }
    }

    private ulong? _article_id;
    [ProtoMember(3, IsRequired = false, Name=@"article_id", DataFormat = DataFormat.TwosComplement)]
    public ulong article_id
    {
      get { return this._article_id ?? default(ulong); }
      set { this._article_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool article_idSpecified
    {
      get { return this._article_id != null; }
      set { if(value == (_article_id==null)) _article_id = null; }
    }

    /// <summary>
    /// begin_idx and num set the requested window. When unset, both read as 0, and nothing here
    /// clamps them or rejects negative values.
    /// </summary>
    private int? _begin_idx;
    [ProtoMember(4, IsRequired = false, Name=@"begin_idx", DataFormat = DataFormat.TwosComplement)]
    public int begin_idx
    {
      get { return this._begin_idx ?? default(int); }
      set { this._begin_idx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool begin_idxSpecified
    {
      get { return this._begin_idx != null; }
      set { if(value == (_begin_idx==null)) _begin_idx = null; }
    }

    private int? _num;
    [ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return this._num ?? default(int); }
      set { this._num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool numSpecified
    {
      get { return this._num != null; }
      set { if(value == (_num==null)) _num = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleCommentRsp")]
  public partial class GetArticleCommentRsp : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// total_num and cur_begin_idx give the full count and the start of the returned slice.
    /// Together with comment_list.Count they let a caller work out the next begin_idx: for example,
    /// with cur_begin_idx 20 and 10 comments returned, the next page starts at 30.
    /// </summary>
    private int? _total_num;
    [ProtoMember(2, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
    public int total_num
    {
      get { return _total_num ?? default(int); }
      set { this._total_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool total_numSpecified
    {
      get { return _total_num != null; }
      set { if(value == (_total_num==null)) _total_num = null; }
    }

    private int? _cur_begin_idx;
    [ProtoMember(3, IsRequired = false, Name=@"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
    public int cur_begin_idx
    {
      get { return _cur_begin_idx ?? default(int); }
      set { this._cur_begin_idx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool cur_begin_idxSpecified
    {
      get { return _cur_begin_idx != null; }
      set { if(value == (_cur_begin_idx==null)) _cur_begin_idx = null; }
    }

    /// <summary>
    /// The list is created with the object and is readonly, so it is never null and callers can add
    /// to it directly. protobuf-net appends decoded items to this same list, so merging into an
    /// instance that already holds items adds to them.
    /// </summary>
    private readonly List<Comment> _comment_list = new List<Comment>();
    /// <summary>
    /// There is no IsRequired and no Specified pair: an empty list writes nothing, and when the
    /// field is absent on decode the list simply stays empty.
    /// </summary>
    [ProtoMember(4, Name=@"comment_list", DataFormat = DataFormat.Default)]
    public List<Comment> comment_list
    {
      get { return _comment_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleDetailReq")]
  public partial class GetArticleDetailReq : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return this._reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return this._reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    private ulong? _author_inner_id;
    [ProtoMember(2, IsRequired = false, Name=@"author_inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong author_inner_id
    {
      get { return this._author_inner_id ?? default(ulong); }
      set { this._author_inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool author_inner_idSpecified
    {
      get { return this._author_inner_id != null; }
      set { if(value == (_author_inner_id==null)) _author_inner_id = null; }
    }

    private ulong? _article_id;
    [ProtoMember(3, IsRequired = false, Name=@"article_id", DataFormat = DataFormat.TwosComplement)]
    public ulong article_id
    {
      get { return this._article_id ?? default(ulong); }
      set { this._article_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool article_idSpecified
    {
      get { return this._article_id != null; }
      set { if(value == (_article_id==null)) _article_id = null; }
    }

    /// <summary>
    /// req_comment_num, req_like_num and req_send_flower_num ask how many embedded items to return.
    /// An unset value reads as 0, and GetArticleDetailRsp has comment_list and like_info_list but
    /// no flower list member.
    /// </summary>
    private int? _req_comment_num;
    [ProtoMember(4, IsRequired = false, Name=@"req_comment_num", DataFormat = DataFormat.TwosComplement)]
    public int req_comment_num
    {
      get { return this._req_comment_num ?? default(int); }
      set { this._req_comment_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool req_comment_numSpecified
    {
      get { return this._req_comment_num != null; }
      set { if(value == (_req_comment_num==null)) _req_comment_num = null; }
    }

    private int? _req_like_num;
    [ProtoMember(5, IsRequired = false, Name=@"req_like_num", DataFormat = DataFormat.TwosComplement)]
    public int req_like_num
    {
      get { return this._req_like_num ?? default(int); }
      set { this._req_like_num = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool req_like_numSpecified
    {
      get { return this._req_like_num != null; }
      set { if(value == (_req_like_num==null)) _req_like_num = null; }
    }

    private int? _req_send_flower_num;
    [ProtoMember(6, IsRequired = false, Name=@"req_send_flower_num", DataFormat = DataFormat.TwosComplement)]
    public int req_send_flower_num
    {
      get { return this._req_send_flower_num ?? default(int); }
      set { this._req_send_flower_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool req_send_flower_numSpecified
    {
      get { return this._req_send_flower_num != null; }
      set { if(value == (_req_send_flower_num==null)) _req_send_flower_num = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleDetailRsp")]
  public partial class GetArticleDetailRsp : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// article is null when the response did not include it, so callers must null-check it before
    /// use.
    /// </summary>
    private Article _article;
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"article", DataFormat = DataFormat.Default)]
    public Article article
    {
      get { return _article; }
      set { _article = value; }
    }

    /// <summary>
    /// This list is filled in place by the decoder. Its length depends on what the response
    /// actually carried, and may differ from req_comment_num.
    /// </summary>
    private readonly List<Comment> _comment_list = new List<Comment>();
    [ProtoMember(3, Name=@"comment_list", DataFormat = DataFormat.Default)]
    public List<Comment> comment_list
    {
      get { return _comment_list; }
    }

    /// <summary>
    /// like_info_list follows the same append-in-place rule as comment_list. When likes are absent
    /// from the response, it stays empty rather than null.
    /// </summary>
    private readonly List<LikeInfo> _like_info_list = new List<LikeInfo>();
    [ProtoMember(4, Name=@"like_info_list", DataFormat = DataFormat.Default)]
    public List<LikeInfo> like_info_list
    {
      get { return _like_info_list; }
    }

    /// <summary>
    /// In GetArticleDetailRsp, author_info is field 5, whereas FeedsInfo places its author_info at
    /// field 9. The numbering is specific to each message.
    /// </summary>
    private AuthorInfo _author_info;
    [DefaultValue(null)]
    [ProtoMember(5, IsRequired = false, Name=@"author_info", DataFormat = DataFormat.Default)]
    public AuthorInfo author_info
    {
      get { return _author_info; }
      set { _author_info = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleFlowerListReq")]
  public partial class GetArticleFlowerListReq : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return this._reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return this._reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// Here article_id is field 2 and author_inner_id is field 3, the reverse of
    /// GetArticleCommentReq, GetArticleDetailReq and GetArticleLikeInfoReq. Anything that encodes
    /// these by field number must follow each class's own numbering.
    /// </summary>
    private ulong? _article_id;
    [ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = DataFormat.TwosComplement)]
    public ulong article_id
    {
      get { return this._article_id ?? default(ulong); }
      set { this._article_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool article_idSpecified
    {
      get { return this._article_id != null; }
      set { if(value == (_article_id==null)) _article_id = null; }
    }

    private ulong? _author_inner_id;
    [ProtoMember(3, IsRequired = false, Name=@"author_inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong author_inner_id
    {
      get { return this._author_inner_id ?? default(ulong); }
      set { this._author_inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool author_inner_idSpecified
    {
      get { return this._author_inner_id != null; }
      set { if(value == (_author_inner_id==null)) _author_inner_id = null; }
    }

    private int? _begin_idx;
    [ProtoMember(4, IsRequired = false, Name=@"begin_idx", DataFormat = DataFormat.TwosComplement)]
    public int begin_idx
    {
      get { return this._begin_idx ?? default(int); }
      set { this._begin_idx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool begin_idxSpecified
    {
      get { return this._begin_idx != null; }
      set { if(value == (_begin_idx==null)) _begin_idx = null; }
    }

    private int? _num;
    [ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return this._num ?? default(int); }
      set { this._num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool numSpecified
    {
      get { return this._num != null; }
      set { if(value == (_num==null)) _num = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleFlowerListRsp")]
  public partial class GetArticleFlowerListRsp : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// send_flower_infos is field 2, ahead of the paging fields. The other paged responses put
    /// their list at field 4.
    /// </summary>
    private readonly List<SendFlowerInfo> _send_flower_infos = new List<SendFlowerInfo>();
    [ProtoMember(2, Name=@"send_flower_infos", DataFormat = DataFormat.Default)]
    public List<SendFlowerInfo> send_flower_infos
    {
      get { return _send_flower_infos; }
    }

    private int? _cur_begin_idx;
    [ProtoMember(3, IsRequired = false, Name=@"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
    public int cur_begin_idx
    {
      get { return _cur_begin_idx ?? default(int); }
      set { this._cur_begin_idx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool cur_begin_idxSpecified
    {
      get { return _cur_begin_idx != null; }
      set { if(value == (_cur_begin_idx==null)) _cur_begin_idx = null; }
    }

    /// <summary>
    /// total_num is field 4 here but field 2 in GetArticleCommentRsp and GetArticleLikeInfoRsp, so
    /// the paging fields cannot be copied between responses by number.
    /// </summary>
    private int? _total_num;
    [ProtoMember(4, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
    public int total_num
    {
      get { return _total_num ?? default(int); }
      set { this._total_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool total_numSpecified
    {
      get { return _total_num != null; }
      set { if(value == (_total_num==null)) _total_num = null; }
    }

    /// <summary>
    /// total_flower_num is kept separately from total_num and from the list length. Nothing here
    /// links these three values, so none of them can be derived from the others.
    /// </summary>
    private int? _total_flower_num;
    [ProtoMember(5, IsRequired = false, Name=@"total_flower_num", DataFormat = DataFormat.TwosComplement)]
    public int total_flower_num
    {
      get { return _total_flower_num ?? default(int); }
      set { this._total_flower_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool total_flower_numSpecified
    {
      get { return _total_flower_num != null; }
      set { if(value == (_total_flower_num==null)) _total_flower_num = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleLikeInfoReq")]
  public partial class GetArticleLikeInfoReq : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return this._reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return this._reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    private ulong? _author_inner_id;
    [ProtoMember(2, IsRequired = false, Name=@"author_inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong author_inner_id
    {
      get { return this._author_inner_id ?? default(ulong); }
      set { this._author_inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool author_inner_idSpecified
    {
      get { return this._author_inner_id != null; }
      set { if(value == (_author_inner_id==null)) _author_inner_id = null; }
    }

    private ulong? _article_id;
    [ProtoMember(3, IsRequired = false, Name=@"article_id", DataFormat = DataFormat.TwosComplement)]
    public ulong article_id
    {
      get { return this._article_id ?? default(ulong); }
      set { this._article_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool article_idSpecified
    {
      get { return this._article_id != null; }
      set { if(value == (_article_id==null)) _article_id = null; }
    }

    private int? _begin_idx;
    [ProtoMember(4, IsRequired = false, Name=@"begin_idx", DataFormat = DataFormat.TwosComplement)]
    public int begin_idx
    {
      get { return this._begin_idx ?? default(int); }
      set { this._begin_idx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool begin_idxSpecified
    {
      get { return this._begin_idx != null; }
      set { if(value == (_begin_idx==null)) _begin_idx = null; }
    }

    private int? _num;
    [ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return this._num ?? default(int); }
      set { this._num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool numSpecified
    {
      get { return this._num != null; }
      set { if(value == (_num==null)) _num = null; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleLikeInfoRsp")]
  public partial class GetArticleLikeInfoRsp : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// total_num reads as 0 both when the server sent 0 and when it sent nothing. Check
    /// total_numSpecified before treating 0 as "no likes".
    /// </summary>
    private int? _total_num;
    [ProtoMember(2, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
    public int total_num
    {
      get { return _total_num ?? default(int); }
      set { this._total_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool total_numSpecified
    {
      get { return _total_num != null; }
      set { if(value == (_total_num==null)) _total_num = null; }
    }

    private int? _cur_begin_idx;
    [ProtoMember(3, IsRequired = false, Name=@"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
    public int cur_begin_idx
    {
      get { return _cur_begin_idx ?? default(int); }
      set { this._cur_begin_idx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool cur_begin_idxSpecified
    {
      get { return _cur_begin_idx != null; }
      set { if(value == (_cur_begin_idx==null)) _cur_begin_idx = null; }
    }

    /// <summary>
    /// Decoded LikeInfo entries are appended in place. The count returned may be smaller than the
    /// num requested.
    /// </summary>
    private readonly List<LikeInfo> _like_info_list = new List<LikeInfo>();
    [ProtoMember(4, Name=@"like_info_list", DataFormat = DataFormat.Default)]
    public List<LikeInfo> like_info_list
    {
      get { return _like_info_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetArticleListReq")]
  public partial class GetArticleListReq : IExtensible
  {
    private byte[] _reserved_buf;
    [ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return this._reserved_buf; }
      set { _reserved_buf = value; }
    }
    [Browsable(false)]
    [XmlIgnore]
    public bool reserved_bufSpecified
    {
      get { return this._reserved_buf != null; }
      set { if(value == (_reserved_buf == null)) _reserved_buf = null; }
    }

    /// <summary>
    /// inner_id chooses whose articles are listed. When unset, it is left out of the encoded
    /// request, and the getter reports 0.
    /// </summary>
    private ulong? _inner_id;
    [ProtoMember(2, IsRequired = false, Name=@"inner_id", DataFormat = DataFormat.TwosComplement)]
    public ulong inner_id
    {
      get { return this._inner_id ?? default(ulong); }
      set { this._inner_id = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool inner_idSpecified
    {
      get { return this._inner_id != null; }
      set { if(value == (_inner_id==null)) _inner_id = null; }
    }

    /// <summary>
    /// begin_idx and num page through the article list in the same way as the other paged requests.
    /// Neither one has a default other than 0.
    /// </summary>
    private int? _begin_idx;
    [ProtoMember(3, IsRequired = false, Name=@"begin_idx", DataFormat = DataFormat.TwosComplement)]
    public int begin_idx
    {
      get { return this._begin_idx ?? default(int); }
      set { this._begin_idx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool begin_idxSpecified
    {
      get { return this._begin_idx != null; }
      set { if(value == (_begin_idx==null)) _begin_idx = null; }
    }

    private int? _num;
    [ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return this._num ?? default(int); }
      set { this._num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool numSpecified
    {
      get { return this._num != null; }
      set { if(value == (_num==null)) _num = null; }
    }

    /// <summary>
    /// In this request, req_send_flower_num is field 5 and req_comment_num is field 6.
    /// GetArticleDetailReq puts req_comment_num at 4 and req_send_flower_num at 6, so the two
    /// requests cannot share field numbers.
    /// </summary>
    private int? _req_send_flower_num;
    [ProtoMember(5, IsRequired = false, Name=@"req_send_flower_num", DataFormat = DataFormat.TwosComplement)]
    public int req_send_flower_num
    {
      get { return this._req_send_flower_num ?? default(int); }
      set { this._req_send_flower_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool req_send_flower_numSpecified
    {
      get { return this._req_send_flower_num != null; }
      set { if(value == (_req_send_flower_num==null)) _req_send_flower_num = null; }
    }

    private int? _req_comment_num;
    [ProtoMember(6, IsRequired = false, Name=@"req_comment_num", DataFormat = DataFormat.TwosComplement)]
    public int req_comment_num
    {
      get { return this._req_comment_num ?? default(int); }
      set { this._req_comment_num = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool req_comment_numSpecified
    {
      get { return this._req_comment_num != null; }
      set { if(value == (_req_comment_num==null)) _req_comment_num = null; }
    }

    /// <summary>
    /// As in the other classes, this lazily created store keeps unrecognised fields of a
    /// GetArticleListReq, so they are sent again when the request is re-encoded.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
