/*
 * Declares the protobuf-net contracts for a block-list request and response, a user profile
 * bundle, a quiz answer, an article with its picture and flower messages, and an author-article
 * bundle. Each optional scalar, string or byte array sits in a nullable backing field, where null
 * means absent. Its value property reads the field (falling back to the type's default for
 * scalars) and writes it, and a companion Specified flag reports presence and can switch it.
 * Nested messages are plain references that are left out while null. Repeated fields are
 * getter-only lists that the serializer fills in place. Compatibility rests on the tag numbers and
 * DataFormat in the ProtoMember attributes, and the C# names do not affect it.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBlackListReq")]
  public partial class AddBlackListReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This nullable backing store follows the protobuf-net pattern in which null means the field
    /// is absent from the message. It lets an unset field be told apart from a field that was set
    /// to an empty array.
    /// </summary>
    private byte[] _reserved_buf;
    /// <summary>
    /// Tag 1 with the Default format is written as a length-delimited field, so the key byte is (1
    /// &lt;&lt; 3) | 2 = 0x0A. Tag numbers are the wire identity of a field. Renumbering a field
    /// breaks compatibility with peers that use the other numbering, while renaming it does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
        // Returns the stored array reference itself, or null when the field is absent. A caller
        // that edits the returned array is editing the bytes the next serialization will write.
        get { return _reserved_buf; }
        // Stores the caller's reference and makes no copy, so later changes to that array show up
        // on the wire. Assigning null makes the field absent. Assigning an empty array keeps it
        // present as the two bytes 0x0A 0x00.
        set { _reserved_buf = value; }
    }
    /// <summary>
    /// protobuf-net treats a bool property named &lt;member&gt;Specified as the presence flag for
    /// that member. XmlIgnore and Browsable(false) keep the flag out of XML output and property
    /// grids, so it only shapes the protobuf form.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
        // Presence is exactly "the array is non-null". An empty array therefore still reports
        // true.
        get { return _reserved_buf != null; }
        // The branch runs only when the request disagrees with the current state. Setting true
        // while the array is null assigns this.reserved_buf, which is still null, so nothing
        // changes. To make the field present you must assign an array. Setting false on a present
        // array clears it to null.
        set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
    }
    /// <summary>
    /// A nullable ulong is used so that zero can be sent explicitly and still be told apart from
    /// "not sent".
    /// </summary>
    private ulong? _black_inner_id;
    /// <summary>
    /// TwosComplement writes an unsigned value as a plain varint, seven bits per byte. For example,
    /// 300 takes two bytes (0xAC 0x02), and a full 64-bit id can take up to ten. The key for tag 2
    /// as a varint is (2 &lt;&lt; 3) | 0 = 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"black_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong black_inner_id
    {
        // Reads 0 when the id was never set or decoded. A 0 here does not prove the peer sent 0,
        // so check black_inner_idSpecified to tell the two apart.
        get { return _black_inner_id ?? default(ulong); }
        // Any assignment, including 0, makes the field present. An id of 0 is still written, as
        // key 0x10 then value 0x00, which is two bytes.
        set { _black_inner_id = value; }
    }
    /// <summary>
    /// The order of these attributes differs between members across the file. C# attribute order
    /// carries no meaning, so it changes nothing.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool black_inner_idSpecified
    {
        // True whenever a value is stored, even when that value is 0.
        get { return _black_inner_id != null; }
        // Setting true on an unset id stores this.black_inner_id, which reads 0, so the field
        // becomes present with the value 0. Setting true on a set id leaves its value untouched,
        // and setting false drops it.
        set { if (value == (_black_inner_id == null)) _black_inner_id = value ? this.black_inner_id : (ulong?)null; }
    }
    /// <summary>
    /// An IExtensible message keeps fields it does not recognise in this extension object. This
    /// lets a peer with a newer schema round-trip extra tags through this class without losing
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference
    /// and not on the class itself. The field is passed by ref so the helper can create the
    /// extension and store it in this instance when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBlackListRsp")]
  public partial class AddBlackListRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This response carries only the reserved buffer. An empty message, with no fields set, is
    /// still a valid reply and decodes to all-absent fields.
    /// </summary>
    private byte[] _reserved_buf;
    /// <summary>
    /// Uses the same tag 1 and key 0x0A as the request's reserved buffer. A response object,
    /// however, carries its own buffer and shares no state with the request.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
        // Returns null when the response carried no buffer.
        get { return _reserved_buf; }
        // Keeps the reference as given, with no copy.
        set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
        // A non-null empty array counts as present.
        get { return _reserved_buf != null; }
        // Same guard as in the request: true cannot create an array from null, and false clears a
        // present one.
        set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
    }
    /// <summary>
    /// Each response instance keeps its own unknown-field store, separate from any request object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same delegation as in the request: the helper fills this instance's field by ref on first
    /// use when asked to create it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllUserInfo")]
  public partial class AllUserInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This user id uses the same ulong varint encoding as black_inner_id and the other inner_id
    /// fields in this file. Changing its type on one message only would make the id fields decode
    /// differently on each side.
    /// </summary>
    private ulong? _inner_id;
    /// <summary>
    /// Tag 1 as a varint has the key (1 &lt;&lt; 3) | 0 = 0x08. An id of 300 is written as 0x08
    /// 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id
    {
        // Falls back to 0 when absent, so read inner_idSpecified before trusting a 0.
        get { return _inner_id ?? default(ulong); }
        // Assigning any value, 0 included, marks the id present.
        set { _inner_id = value; }
    }
    /// <summary>
    /// Hidden from XML and property grids. It only steers protobuf presence.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool inner_idSpecified
    {
        // Reports presence only and says nothing about whether the id is nonzero.
        get { return _inner_id != null; }
        // True on an unset id stores 0 and makes it present. False removes the id whatever its
        // value.
        set { if (value == (_inner_id == null)) _inner_id = value ? this.inner_id : (ulong?)null; }
    }
    /// <summary>
    /// Starts as null, so a new AllUserInfo writes no base info until one is assigned.
    /// </summary>
    private ZalvoLio.Protocol.Venus.BaseUserInfo _base_user_info;
    /// <summary>
    /// This is a nested message and is written length-delimited. A DefaultValue of null means no
    /// bytes are written while the member holds null, so a receiver cannot tell "not sent" from
    /// "sent as null".
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"base_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ZalvoLio.Protocol.Venus.BaseUserInfo))]
    public ZalvoLio.Protocol.Venus.BaseUserInfo base_user_info
    {
        // Returns the shared nested instance. Edits made through it change what this message
        // encodes next.
        get { return _base_user_info; }
        // Assigning null removes the nested message from the output. Assigning an object keeps a
        // reference to it, so the same object set on two parents is encoded in both.
        set { _base_user_info = value; }
    }
    /// <summary>
    /// Null by default, so it is absent unless assigned.
    /// </summary>
    private ZalvoLio.Protocol.Venus.ExtraUserInfo _extra_user_info;
    /// <summary>
    /// Tag 3 with the length-delimited wire type gives the key (3 &lt;&lt; 3) | 2 = 0x1A, followed
    /// by the varint length of the encoded ExtraUserInfo.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"extra_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ZalvoLio.Protocol.Venus.ExtraUserInfo))]
    public ZalvoLio.Protocol.Venus.ExtraUserInfo extra_user_info
    {
        // May be null both on a fresh object and after decoding a message that lacked tag 3.
        get { return _extra_user_info; }
        // Stores the reference with no copy. Null means the field is not written.
        set { _extra_user_info = value; }
    }
    /// <summary>
    /// Repeated fields are readonly lists exposed through a getter only. When decoding,
    /// protobuf-net adds items into the existing list rather than replacing it. Decoding into an
    /// instance that already holds items therefore appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.HeadUrlInfo> _head_urlinfo = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.HeadUrlInfo>();
    /// <summary>
    /// Repeated fields have no IsRequired or Specified flag. An empty list writes nothing, so an
    /// empty list and an absent field look the same on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"head_urlinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.HeadUrlInfo> head_urlinfo
    {
      // There is no setter and the backing list is readonly and initialised, so this getter never
      // returns null. To replace the contents, call Clear and then add the new items.
      get { return _head_urlinfo; }
    }

    /// <summary>
    /// Starts null, so it is left out until set.
    /// </summary>
    private ZalvoLio.Protocol.Venus.UserVersion _user_version;
    /// <summary>
    /// Tag 5 is length-delimited, with the key (5 &lt;&lt; 3) | 2 = 0x2A.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"user_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ZalvoLio.Protocol.Venus.UserVersion))]
    public ZalvoLio.Protocol.Venus.UserVersion user_version
    {
        // Null here means no version object was set or received.
        get { return _user_version; }
        // Keeps the caller's object by reference.
        set { _user_version = value; }
    }
    /// <summary>
    /// Signed ints with TwosComplement encode any negative value as a full ten-byte varint. For
    /// example, -1 takes ten bytes while 1 takes one.
    /// </summary>
    private int? _vip_level;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, not ZigZag. A value of 5 costs one byte
    /// after the key 0x30.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
        // Reads 0 for an absent level, the same as an explicit level of 0. Use vip_levelSpecified
        // to separate them.
        get { return _vip_level ?? default(int); }
        // Any assignment makes the level present on the next encode.
        set { _vip_level = value; }
    }
    /// <summary>
    /// Presence flag for vip_level, kept out of XML and the designer.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_levelSpecified
    {
        // True once a level is stored, including 0.
        get { return _vip_level != null; }
        // True on an unset level stores 0. False clears any stored level.
        set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
    }
    /// <summary>
    /// Nullable so that an absent right and a right of 0 stay distinct.
    /// </summary>
    private int? _user_right;
    /// <summary>
    /// Tag 7 as a varint has the key (7 &lt;&lt; 3) = 0x38.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"user_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int user_right
    {
        // Absent reads as 0.
        get { return _user_right ?? default(int); }
        // Assigning marks the field present.
        set { _user_right = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_rightSpecified
    {
        // True whenever a value is held.
        get { return _user_right != null; }
        // Same toggle rule: true on unset gives 0, false drops the value.
        set { if (value == (_user_right == null)) _user_right = value ? this.user_right : (int?)null; }
    }
    /// <summary>
    /// A signed counter. A negative count is accepted and costs ten bytes on the wire.
    /// </summary>
    private int? _flower_num;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flower_num
    {
        // Absent reads as 0.
        get { return _flower_num ?? default(int); }
        set { _flower_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flower_numSpecified
    {
        get { return _flower_num != null; }
        // Switching the flag off discards the stored count, and switching it back on afterwards
        // restores 0, not the old count.
        set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (int?)null; }
    }
    /// <summary>
    /// Tag 9 is the last tag in this message whose varint key still fits one byte alongside others,
    /// at 0x48. Tags up to 15 keep one-byte keys.
    /// </summary>
    private int? _coin_num;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_num
    {
        // Reads 0 when no coin count is held.
        get { return _coin_num ?? default(int); }
        set { _coin_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool coin_numSpecified
    {
        get { return _coin_num != null; }
        // Same guarded toggle as the other scalars.
        set { if (value == (_coin_num == null)) _coin_num = value ? this.coin_num : (int?)null; }
    }
    /// <summary>
    /// A single int at tag 10, separate from the common_tag_names list at tag 16. Nothing here
    /// keeps the number and the names consistent.
    /// </summary>
    private int? _common_tag;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"common_tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int common_tag
    {
        // Absent reads as 0.
        get { return _common_tag ?? default(int); }
        set { _common_tag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool common_tagSpecified
    {
        // True when a tag value is stored.
        get { return _common_tag != null; }
        set { if (value == (_common_tag == null)) _common_tag = value ? this.common_tag : (int?)null; }
    }
    /// <summary>
    /// An int kept exactly as received, since this class applies no range check.
    /// </summary>
    private int? _friend_type;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"friend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int friend_type
    {
        // Absent reads as 0.
        get { return _friend_type ?? default(int); }
        set { _friend_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friend_typeSpecified
    {
        get { return _friend_type != null; }
        // True on unset stores 0. False removes the value.
        set { if (value == (_friend_type == null)) _friend_type = value ? this.friend_type : (int?)null; }
    }
    /// <summary>
    /// The share times are uint varints. A 32-bit value takes at most five bytes, and values from
    /// 2^28 upward use all five.
    /// </summary>
    private uint? _last_weixin_share_time;
    /// <summary>
    /// Tag 12 as a varint has the key (12 &lt;&lt; 3) = 0x60. A value of 127 needs one data byte
    /// and 128 needs two.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"last_weixin_share_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_weixin_share_time
    {
        // An absent time reads as 0, indistinguishable from a stored 0 without the Specified flag.
        get { return _last_weixin_share_time ?? default(uint); }
        // Assigning any uint makes it present.
        set { _last_weixin_share_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_weixin_share_timeSpecified
    {
        get { return _last_weixin_share_time != null; }
        // Same guarded toggle, here over a uint.
        set { if (value == (_last_weixin_share_time == null)) _last_weixin_share_time = value ? this.last_weixin_share_time : (uint?)null; }
    }
    private uint? _last_qq_share_time;
    /// <summary>
    /// Tag 13 has the one-byte key 0x68.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"last_qq_share_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_qq_share_time
    {
        // Absent reads as 0.
        get { return _last_qq_share_time ?? default(uint); }
        set { _last_qq_share_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_qq_share_timeSpecified
    {
        get { return _last_qq_share_time != null; }
        // True on unset gives 0. False clears the value.
        set { if (value == (_last_qq_share_time == null)) _last_qq_share_time = value ? this.last_qq_share_time : (uint?)null; }
    }
    private uint? _last_friend_share_time;
    /// <summary>
    /// Tag 14 has the key 0x70.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"last_friend_share_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_friend_share_time
    {
        get { return _last_friend_share_time ?? default(uint); }
        set { _last_friend_share_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_friend_share_timeSpecified
    {
        get { return _last_friend_share_time != null; }
        // Same toggle rule as the other times.
        set { if (value == (_last_friend_share_time == null)) _last_friend_share_time = value ? this.last_friend_share_time : (uint?)null; }
    }
    private uint? _last_review_time;
    /// <summary>
    /// Tag 15 is the highest tag with a one-byte key, at 0x78. Tags from 16 onward take two key
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"last_review_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_review_time
    {
        // Absent reads as 0.
        get { return _last_review_time ?? default(uint); }
        set { _last_review_time = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool last_review_timeSpecified
    {
        get { return _last_review_time != null; }
        // True on unset stores 0. False clears the value.
        set { if (value == (_last_review_time == null)) _last_review_time = value ? this.last_review_time : (uint?)null; }
    }
    /// <summary>
    /// The tag-name list is repeated strings. Each entry is a separate length-delimited field with
    /// tag 16, whose key (16 &lt;&lt; 3) | 2 = 130 needs two bytes as a varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _common_tag_names = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Entries are written in list order, each as its own field. An empty string entry is still
    /// written, as a zero-length value.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(16, Name=@"common_tag_names", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> common_tag_names
    {
      // Getter only, never null. Change the contents in place.
      get { return _common_tag_names; }
    }

    private uint? _last_take_lottery_time;
    /// <summary>
    /// Tag 17 as a varint has the key 136, written as the two bytes 0x88 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"last_take_lottery_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_take_lottery_time
    {
        // Absent reads as 0.
        get { return _last_take_lottery_time ?? default(uint); }
        set { _last_take_lottery_time = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool last_take_lottery_timeSpecified
    {
        get { return _last_take_lottery_time != null; }
        // Same guarded toggle.
        set { if (value == (_last_take_lottery_time == null)) _last_take_lottery_time = value ? this.last_take_lottery_time : (uint?)null; }
    }
    private uint? _last_shared_take_lottery_time;
    /// <summary>
    /// Tag 18 has the key 144, written as 0x90 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"last_shared_take_lottery_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint last_shared_take_lottery_time
    {
        get { return _last_shared_take_lottery_time ?? default(uint); }
        set { _last_shared_take_lottery_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_shared_take_lottery_timeSpecified
    {
        get { return _last_shared_take_lottery_time != null; }
        // True on unset stores 0. False drops the value.
        set { if (value == (_last_shared_take_lottery_time == null)) _last_shared_take_lottery_time = value ? this.last_shared_take_lottery_time : (uint?)null; }
    }
    /// <summary>
    /// The daily and weekly gold and coin increments (tags 19 to 22) are unsigned. A negative
    /// change cannot be carried in these fields.
    /// </summary>
    private uint? _incr_daily_gold_num;
    /// <summary>
    /// Tag 19 has the key 152, written as 0x98 0x01, so each of these increments costs at least
    /// three bytes when present.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"incr_daily_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint incr_daily_gold_num
    {
        // Absent reads as 0, so an unsent increment and a zero increment look alike here.
        get { return _incr_daily_gold_num ?? default(uint); }
        set { _incr_daily_gold_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool incr_daily_gold_numSpecified
    {
        get { return _incr_daily_gold_num != null; }
        // Same toggle: true on unset gives 0, false clears.
        set { if (value == (_incr_daily_gold_num == null)) _incr_daily_gold_num = value ? this.incr_daily_gold_num : (uint?)null; }
    }
    private uint? _incr_daily_coin_num;
    /// <summary>
    /// Tag 20 has the key 160, written as 0xA0 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"incr_daily_coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint incr_daily_coin_num
    {
        get { return _incr_daily_coin_num ?? default(uint); }
        set { _incr_daily_coin_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool incr_daily_coin_numSpecified
    {
        get { return _incr_daily_coin_num != null; }
        set { if (value == (_incr_daily_coin_num == null)) _incr_daily_coin_num = value ? this.incr_daily_coin_num : (uint?)null; }
    }
    private uint? _incr_week_gold_num;
    /// <summary>
    /// Tag 21 has the key 168, written as 0xA8 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"incr_week_gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint incr_week_gold_num
    {
        get { return _incr_week_gold_num ?? default(uint); }
        set { _incr_week_gold_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool incr_week_gold_numSpecified
    {
        get { return _incr_week_gold_num != null; }
        set { if (value == (_incr_week_gold_num == null)) _incr_week_gold_num = value ? this.incr_week_gold_num : (uint?)null; }
    }
    private uint? _incr_week_coin_num;
    /// <summary>
    /// Tag 22 has the key 176, written as 0xB0 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"incr_week_coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint incr_week_coin_num
    {
        get { return _incr_week_coin_num ?? default(uint); }
        set { _incr_week_coin_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool incr_week_coin_numSpecified
    {
        get { return _incr_week_coin_num != null; }
        // True on unset stores 0. False clears the value.
        set { if (value == (_incr_week_coin_num == null)) _incr_week_coin_num = value ? this.incr_week_coin_num : (uint?)null; }
    }
    /// <summary>
    /// Holds the tags of AllUserInfo that this class does not declare, per instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same by-ref delegation as in the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Answer")]
  public partial class Answer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Answer holds only repeated fields plus two optional ints. A message with nothing set encodes
    /// to zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _option_answer_list = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Each string is written as its own field with the key 0x0A, so the list order is kept on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"option_answer_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> option_answer_list
    {
      // Never null. Decoding into a reused Answer appends to the existing entries.
      get { return _option_answer_list; }
    }

    /// <summary>
    /// Items of a repeated nested message are each written as their own length-delimited field.
    /// Their order in the list is the order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Tag> _tag_list = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Tag>();
    /// <summary>
    /// Each Tag item is encoded length-delimited under the key 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Tag> tag_list
    {
      // Getter only, so clear the list before reusing the object.
      get { return _tag_list; }
    }

    /// <summary>
    /// A list of strings independent of clock_value. The class does not pair names with values.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _clock_name_list = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Tag 3 with the key 0x1A, one field per name.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"clock_name_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> clock_name_list
    {
      // Never null and filled in place.
      get { return _clock_name_list; }
    }

    /// <summary>
    /// A clock_value of zero with clock_valueSpecified true is sent explicitly. With the flag false
    /// the field is omitted entirely.
    /// </summary>
    private int? _clock_value;
    /// <summary>
    /// Tag 4 as a varint has the key 0x20. A value of 0 encodes as 0x20 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"clock_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clock_value
    {
        // Absent reads as 0.
        get { return _clock_value ?? default(int); }
        // Any assignment makes the value present.
        set { _clock_value = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool clock_valueSpecified
    {
        get { return _clock_value != null; }
        // True on unset stores 0. False removes the value.
        set { if (value == (_clock_value == null)) _clock_value = value ? this.clock_value : (int?)null; }
    }
    private int? _character_quad;
    /// <summary>
    /// Tag 5 as a varint has the key 0x28.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"character_quad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int character_quad
    {
        // Absent reads as 0.
        get { return _character_quad ?? default(int); }
        set { _character_quad = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool character_quadSpecified
    {
        get { return _character_quad != null; }
        // Same guarded toggle.
        set { if (value == (_character_quad == null)) _character_quad = value ? this.character_quad : (int?)null; }
    }
    /// <summary>
    /// Unknown tags for Answer are kept here per instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to the helper, which can create and store the extension in this field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Article")]
  public partial class Article : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This article id uses the same ulong varint form as article_id in ArticlePicture and
    /// ArticleSendFlowerReq. All three must stay ulong for ids to match across messages.
    /// </summary>
    private ulong? _article_id;
    /// <summary>
    /// Tag 1 as a varint has the key 0x08. An id of 300 is written as 0x08 0xAC 0x02, and large
    /// 64-bit ids take up to ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id
    {
        // Reads 0 when no id is held. Check article_idSpecified before treating 0 as a real id.
        get { return _article_id ?? default(ulong); }
        // Any assignment marks the id present.
        set { _article_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified
    {
        get { return _article_id != null; }
        // True on unset stores 0. False clears the id.
        set { if (value == (_article_id == null)) _article_id = value ? this.article_id : (ulong?)null; }
    }
    /// <summary>
    /// The article type is carried as a raw int. Its values are not constrained by this class, so
    /// any int received is kept as is.
    /// </summary>
    private int? _type;
    /// <summary>
    /// Tag 2 as a varint has the key 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
        // An absent type reads as 0, the same as an explicit type 0.
        get { return _type ?? default(int); }
        set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
        get { return _type != null; }
        // Same toggle rule.
        set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private uint? _publish_time;
    /// <summary>
    /// Tag 3 as a varint has the key 0x18. A uint uses at most five value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"publish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint publish_time
    {
        // Absent reads as 0.
        get { return _publish_time ?? default(uint); }
        set { _publish_time = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool publish_timeSpecified
    {
        get { return _publish_time != null; }
        // True on unset stores 0. False clears the value.
        set { if (value == (_publish_time == null)) _publish_time = value ? this.publish_time : (uint?)null; }
    }
    private ulong? _inner_id;
    /// <summary>
    /// This inner_id is a ulong like the inner_id in AllUserInfo, so values copy between them
    /// without conversion.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id
    {
        // Absent reads as 0.
        get { return _inner_id ?? default(ulong); }
        set { _inner_id = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool inner_idSpecified
    {
        get { return _inner_id != null; }
        set { if (value == (_inner_id == null)) _inner_id = value ? this.inner_id : (ulong?)null; }
    }
    /// <summary>
    /// This nested article body is sent length-delimited. While it is null it is omitted because of
    /// its null DefaultValue.
    /// </summary>
    private ZalvoLio.Protocol.Venus.NormalArticle _normal_article;
    /// <summary>
    /// Tag 5 length-delimited has the key 0x2A. The length prefix grows with the size of the
    /// encoded article body.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"normal_article", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ZalvoLio.Protocol.Venus.NormalArticle))]
    public ZalvoLio.Protocol.Venus.NormalArticle normal_article
    {
        // Null when no body was set or decoded.
        get { return _normal_article; }
        // Stores the reference. Null omits the field.
        set { _normal_article = value; }
    }
    private int? _comment_num;
    /// <summary>
    /// Tag 6 as a varint has the key 0x30.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"comment_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int comment_num
    {
        // Absent reads as 0.
        get { return _comment_num ?? default(int); }
        set { _comment_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool comment_numSpecified
    {
        get { return _comment_num != null; }
        set { if (value == (_comment_num == null)) _comment_num = value ? this.comment_num : (int?)null; }
    }
    private int? _like_num;
    /// <summary>
    /// Tag 7 has the key 0x38.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"like_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int like_num
    {
        // Absent reads as 0.
        get { return _like_num ?? default(int); }
        set { _like_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool like_numSpecified
    {
        get { return _like_num != null; }
        set { if (value == (_like_num == null)) _like_num = value ? this.like_num : (int?)null; }
    }
    private int? _like_status;
    /// <summary>
    /// Tag 8 has the key 0x40. Any int is kept, since this class does not restrict the status
    /// values.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"like_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int like_status
    {
        // Absent reads as 0.
        get { return _like_status ?? default(int); }
        set { _like_status = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool like_statusSpecified
    {
        get { return _like_status != null; }
        set { if (value == (_like_status == null)) _like_status = value ? this.like_status : (int?)null; }
    }
    private ulong? _like_id;
    /// <summary>
    /// Tag 9 as a varint has the key 0x48, with a ulong value.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong like_id
    {
        // Absent reads as 0.
        get { return _like_id ?? default(ulong); }
        set { _like_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool like_idSpecified
    {
        get { return _like_id != null; }
        set { if (value == (_like_id == null)) _like_id = value ? this.like_id : (ulong?)null; }
    }
    /// <summary>
    /// guard_user reuses the AuthorInfo message type. Any change to AuthorInfo changes how both
    /// this field and AuthorArticle.author_info are encoded.
    /// </summary>
    private ZalvoLio.Protocol.Venus.AuthorInfo _guard_user;
    /// <summary>
    /// Tag 10 length-delimited has the key (10 &lt;&lt; 3) | 2 = 0x52.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"guard_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ZalvoLio.Protocol.Venus.AuthorInfo))]
    public ZalvoLio.Protocol.Venus.AuthorInfo guard_user
    {
        // Returns the shared AuthorInfo object, or null.
        get { return _guard_user; }
        // The same AuthorInfo instance may also be set as an AuthorArticle.author_info. Edits then
        // show up in both encodings.
        set { _guard_user = value; }
    }
    private int? _lock_head_pic_status;
    /// <summary>
    /// Tag 11 has the key 0x58.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"lock_head_pic_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lock_head_pic_status
    {
        // Absent reads as 0.
        get { return _lock_head_pic_status ?? default(int); }
        set { _lock_head_pic_status = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool lock_head_pic_statusSpecified
    {
        get { return _lock_head_pic_status != null; }
        set { if (value == (_lock_head_pic_status == null)) _lock_head_pic_status = value ? this.lock_head_pic_status : (int?)null; }
    }
    private int? _anonymous_publish_status;
    /// <summary>
    /// Tag 12 has the key 0x60.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"anonymous_publish_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int anonymous_publish_status
    {
        get { return _anonymous_publish_status ?? default(int); }
        set { _anonymous_publish_status = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool anonymous_publish_statusSpecified
    {
        get { return _anonymous_publish_status != null; }
        set { if (value == (_anonymous_publish_status == null)) _anonymous_publish_status = value ? this.anonymous_publish_status : (int?)null; }
    }
    private int? _one_day_expired_status;
    /// <summary>
    /// Tag 13 has the key 0x68.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"one_day_expired_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int one_day_expired_status
    {
        // Absent reads as 0.
        get { return _one_day_expired_status ?? default(int); }
        set { _one_day_expired_status = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool one_day_expired_statusSpecified
    {
        get { return _one_day_expired_status != null; }
        set { if (value == (_one_day_expired_status == null)) _one_day_expired_status = value ? this.one_day_expired_status : (int?)null; }
    }
    /// <summary>
    /// reserved_1 to reserved_3 occupy tags 14 to 16. New fields must take other tag numbers so
    /// that old peers do not read them as these ints.
    /// </summary>
    private int? _reserved_1;
    /// <summary>
    /// Tag 14 as a varint has the key 0x70.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"reserved_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reserved_1
    {
        // Absent reads as 0, so an unset reserved field and a zero look the same through this
        // getter.
        get { return _reserved_1 ?? default(int); }
        set { _reserved_1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_1Specified
    {
        get { return _reserved_1 != null; }
        set { if (value == (_reserved_1 == null)) _reserved_1 = value ? this.reserved_1 : (int?)null; }
    }
    private int? _reserved_2;
    /// <summary>
    /// Tag 15 has the key 0x78, the last one-byte key in this message.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"reserved_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reserved_2
    {
        get { return _reserved_2 ?? default(int); }
        set { _reserved_2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_2Specified
    {
        get { return _reserved_2 != null; }
        set { if (value == (_reserved_2 == null)) _reserved_2 = value ? this.reserved_2 : (int?)null; }
    }
    private int? _reserved_3;
    /// <summary>
    /// Tag 16 needs the two-byte key 0x80 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"reserved_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reserved_3
    {
        get { return _reserved_3 ?? default(int); }
        set { _reserved_3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_3Specified
    {
        get { return _reserved_3 != null; }
        set { if (value == (_reserved_3 == null)) _reserved_3 = value ? this.reserved_3 : (int?)null; }
    }
    private int? _already_answer_num;
    /// <summary>
    /// Tag 17 has the key 0x88 0x01. This count and correct_answer_num are not checked against each
    /// other here.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"already_answer_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int already_answer_num
    {
        // Absent reads as 0.
        get { return _already_answer_num ?? default(int); }
        set { _already_answer_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool already_answer_numSpecified
    {
        get { return _already_answer_num != null; }
        set { if (value == (_already_answer_num == null)) _already_answer_num = value ? this.already_answer_num : (int?)null; }
    }
    private int? _correct_answer_num;
    /// <summary>
    /// Tag 18 has the key 0x90 0x01. Nothing here stops it from exceeding already_answer_num.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"correct_answer_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int correct_answer_num
    {
        get { return _correct_answer_num ?? default(int); }
        set { _correct_answer_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool correct_answer_numSpecified
    {
        get { return _correct_answer_num != null; }
        set { if (value == (_correct_answer_num == null)) _correct_answer_num = value ? this.correct_answer_num : (int?)null; }
    }
    private int? _answer_status;
    /// <summary>
    /// Tag 19 has the key 0x98 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"answer_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int answer_status
    {
        get { return _answer_status ?? default(int); }
        set { _answer_status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answer_statusSpecified
    {
        get { return _answer_status != null; }
        set { if (value == (_answer_status == null)) _answer_status = value ? this.answer_status : (int?)null; }
    }
    /// <summary>
    /// The flower senders list is repeated, while total_flower_list_num (tag 21) is a separate
    /// count. The list length and that count are not tied together by this class.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.SendFlowerInfo> _send_flower_infos = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.SendFlowerInfo>();
    /// <summary>
    /// Tag 20 length-delimited has the key 162, written as 0xA2 0x01, repeated once per item.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(20, Name=@"send_flower_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.SendFlowerInfo> send_flower_infos
    {
      // Never null. Decoding into a reused Article adds to the existing senders.
      get { return _send_flower_infos; }
    }

    private int? _total_flower_list_num;
    /// <summary>
    /// Tag 21 has the key 0xA8 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"total_flower_list_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_flower_list_num
    {
        // Absent reads as 0 even when send_flower_infos holds items.
        get { return _total_flower_list_num ?? default(int); }
        set { _total_flower_list_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool total_flower_list_numSpecified
    {
        get { return _total_flower_list_num != null; }
        set { if (value == (_total_flower_list_num == null)) _total_flower_list_num = value ? this.total_flower_list_num : (int?)null; }
    }
    private int? _flower_status;
    /// <summary>
    /// Tag 22 has the key 0xB0 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"flower_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flower_status
    {
        get { return _flower_status ?? default(int); }
        set { _flower_status = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool flower_statusSpecified
    {
        get { return _flower_status != null; }
        set { if (value == (_flower_status == null)) _flower_status = value ? this.flower_status : (int?)null; }
    }
    private int? _total_flower_num;
    /// <summary>
    /// Tag 23 has the key 0xB8 0x01. This is a separate int from total_flower_list_num.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"total_flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_flower_num
    {
        // Absent reads as 0.
        get { return _total_flower_num ?? default(int); }
        set { _total_flower_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool total_flower_numSpecified
    {
        get { return _total_flower_num != null; }
        set { if (value == (_total_flower_num == null)) _total_flower_num = value ? this.total_flower_num : (int?)null; }
    }
    /// <summary>
    /// recommend_time is unsigned like publish_time and uses the same varint encoding.
    /// </summary>
    private uint? _recommend_time;
    /// <summary>
    /// Tag 24 as a varint has the key 192, written as 0xC0 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"recommend_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recommend_time
    {
        // Absent reads as 0.
        get { return _recommend_time ?? default(uint); }
        set { _recommend_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recommend_timeSpecified
    {
        get { return _recommend_time != null; }
        set { if (value == (_recommend_time == null)) _recommend_time = value ? this.recommend_time : (uint?)null; }
    }
    /// <summary>
    /// Article carries its own comments list at tag 25, and AuthorArticle carries another at tag 3.
    /// The two lists are independent and are not kept in sync here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Comment> _comments = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Comment>();
    /// <summary>
    /// Tag 25 length-delimited has the key 202, written as 0xCA 0x01, once per comment.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(25, Name=@"comments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Comment> comments
    {
      // Getter only, so clear the list before reusing an Article for decoding.
      get { return _comments; }
    }

    /// <summary>
    /// Per-instance store for tags that Article does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArticlePicture")]
  public partial class ArticlePicture : global::ProtoBuf.IExtensible
  {
    private ulong? _inner_id;
    /// <summary>
    /// In this message inner_id sits at tag 1 and article_id at tag 2, the reverse of their order
    /// in Article.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id
    {
        // Absent reads as 0.
        get { return _inner_id ?? default(ulong); }
        set { _inner_id = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool inner_idSpecified
    {
        get { return _inner_id != null; }
        set { if (value == (_inner_id == null)) _inner_id = value ? this.inner_id : (ulong?)null; }
    }
    private ulong? _article_id;
    /// <summary>
    /// Tag 2 as a varint has the key 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id
    {
        // Absent reads as 0.
        get { return _article_id ?? default(ulong); }
        set { _article_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified
    {
        get { return _article_id != null; }
        set { if (value == (_article_id == null)) _article_id = value ? this.article_id : (ulong?)null; }
    }
    /// <summary>
    /// A string field is length-delimited UTF-8. A null string is treated as absent, whereas an
    /// empty string can still be sent with a length of zero.
    /// </summary>
    private string _picture_url;
    /// <summary>
    /// Tag 3 length-delimited has the key 0x1A, followed by the byte length of the UTF-8 text, not
    /// its character count.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"picture_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string picture_url
    {
        // Null means absent. An empty string means present with a zero length.
        get { return _picture_url; }
        // Assigning null makes the field absent.
        set { _picture_url = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool picture_urlSpecified
    {
        // An empty string counts as present.
        get { return _picture_url != null; }
        // Setting true while the string is null keeps it null, so only assigning a string makes it
        // present. Setting false clears it.
        set { if (value == (_picture_url == null)) _picture_url = value ? this.picture_url : (string)null; }
    }
    /// <summary>
    /// article_type in this message is a separate field from Article.type. The two are not linked
    /// by this class.
    /// </summary>
    private int? _article_type;
    /// <summary>
    /// Tag 4 as a varint has the key 0x20.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"article_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int article_type
    {
        // Absent reads as 0.
        get { return _article_type ?? default(int); }
        set { _article_type = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool article_typeSpecified
    {
        get { return _article_type != null; }
        set { if (value == (_article_type == null)) _article_type = value ? this.article_type : (int?)null; }
    }
    /// <summary>
    /// Unknown tags for ArticlePicture are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArticleSendFlowerReq")]
  public partial class ArticleSendFlowerReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both the flower request and its response lead with the reserved buffer at tag 1, the same as
    /// the block-list messages.
    /// </summary>
    private byte[] _reserved_buf;
    /// <summary>
    /// Tag 1 length-delimited has the key 0x0A, as in the block-list messages.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
        // Returns the stored reference, or null.
        get { return _reserved_buf; }
        // No copy is made of the array.
        set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
        get { return _reserved_buf != null; }
        set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
    }
    private ulong? _article_id;
    /// <summary>
    /// Here article_id is at tag 2 (key 0x10), while in Article it is at tag 1. Copying ids between
    /// the two must go through the properties, not raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id
    {
        // Absent reads as 0.
        get { return _article_id ?? default(ulong); }
        set { _article_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified
    {
        get { return _article_id != null; }
        set { if (value == (_article_id == null)) _article_id = value ? this.article_id : (ulong?)null; }
    }
    private ulong? _author_inner_id;
    /// <summary>
    /// Tag 3 as a varint has the key 0x18, with a ulong value.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong author_inner_id
    {
        // Absent reads as 0.
        get { return _author_inner_id ?? default(ulong); }
        set { _author_inner_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool author_inner_idSpecified
    {
        get { return _author_inner_id != null; }
        // True on unset stores 0. False clears the id.
        set { if (value == (_author_inner_id == null)) _author_inner_id = value ? this.author_inner_id : (ulong?)null; }
    }
    /// <summary>
    /// The requested flower count is a signed int. A negative value is encodable, and in that case
    /// it takes ten bytes on the wire.
    /// </summary>
    private int? _flower_num;
    /// <summary>
    /// Tag 4 as a varint has the key 0x20.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flower_num
    {
        // An unset count reads as 0, the same as a request for zero flowers.
        get { return _flower_num ?? default(int); }
        set { _flower_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool flower_numSpecified
    {
        get { return _flower_num != null; }
        // Same guarded toggle.
        set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (int?)null; }
    }
    /// <summary>
    /// Per-instance unknown-tag store for the request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArticleSendFlowerRsp")]
  public partial class ArticleSendFlowerRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    /// <summary>
    /// Tag 1 with the key 0x0A, matching the request.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
        // Null when the response carried no buffer.
        get { return _reserved_buf; }
        set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
        get { return _reserved_buf != null; }
        // True cannot create an array from null. False clears a present one.
        set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
    }
    /// <summary>
    /// The coin_num, rank and flower_num fields in the response each have their own presence flags.
    /// Any one of them may be absent independently of the others.
    /// </summary>
    private int? _coin_num;
    /// <summary>
    /// Tag 2 as a varint has the key 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_num
    {
        // Absent reads as 0.
        get { return _coin_num ?? default(int); }
        set { _coin_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_numSpecified
    {
        get { return _coin_num != null; }
        set { if (value == (_coin_num == null)) _coin_num = value ? this.coin_num : (int?)null; }
    }
    private int? _rank;
    /// <summary>
    /// Tag 3 has the key 0x18. A negative rank is encodable and would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
        // Absent reads as 0, so check rankSpecified before treating 0 as a rank.
        get { return _rank ?? default(int); }
        set { _rank = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool rankSpecified
    {
        get { return _rank != null; }
        set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    private int? _flower_num;
    /// <summary>
    /// Tag 4 has the key 0x20. This is separate from the request's flower_num at the same tag.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flower_num
    {
        // Absent reads as 0.
        get { return _flower_num ?? default(int); }
        set { _flower_num = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool flower_numSpecified
    {
        get { return _flower_num != null; }
        set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (int?)null; }
    }
    /// <summary>
    /// Unknown tags for the response are kept here per instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuthorArticle")]
  public partial class AuthorArticle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// AuthorArticle bundles an author, one article, and a list of comments. Each part may be
    /// absent, and the comment list may be empty.
    /// </summary>
    private ZalvoLio.Protocol.Venus.AuthorInfo _author_info;
    /// <summary>
    /// Tag 1 length-delimited has the key 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"author_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ZalvoLio.Protocol.Venus.AuthorInfo))]
    public ZalvoLio.Protocol.Venus.AuthorInfo author_info
    {
        // Null when no author was set or received.
        get { return _author_info; }
        // Keeps the reference, which may also be in use as some Article.guard_user.
        set { _author_info = value; }
    }
    /// <summary>
    /// The nested Article is written in full, including its own comments list. Comments at tag 3 of
    /// this message are carried in addition to those.
    /// </summary>
    private ZalvoLio.Protocol.Venus.Article _article;
    /// <summary>
    /// Tag 2 has the key 0x12. The length prefix covers the entire encoded Article, including all
    /// of its lists.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"article", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ZalvoLio.Protocol.Venus.Article))]
    public ZalvoLio.Protocol.Venus.Article article
    {
        // Returns the shared Article object, or null.
        get { return _article; }
        // Null omits the article. Otherwise the reference is kept without copying.
        set { _article = value; }
    }
    /// <summary>
    /// Readonly and initialised, so it is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Comment> _comments = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Comment>();
    /// <summary>
    /// Tag 3 length-delimited has the key 0x1A, once per comment.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"comments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.Comment> comments
    {
      // Getter only. Decoding into a reused AuthorArticle appends to the existing comments.
      get { return _comments; }
    }

    /// <summary>
    /// This extension object preserves unknown tags for AuthorArticle in the same way as in the
    /// other messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to the helper, which stores a created extension in this instance's field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
