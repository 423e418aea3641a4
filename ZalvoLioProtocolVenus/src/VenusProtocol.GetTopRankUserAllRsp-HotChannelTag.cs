/*
 * Declares protobuf-net contracts for messages sent as request and response pairs, along with the
 * records nested inside them, such as gift, greeting, head picture and tag entries. Each optional
 * scalar is kept in a nullable backing field. Its public getter reads 0 while the field is unset,
 * and a companion Specified property reports and toggles presence; protobuf-net checks that
 * property before writing the field. Byte-array and string getters instead store an empty value on
 * first read, so just reading them marks the field present. Repeated fields are read-only lists
 * filled in place, nested message fields stay null when absent, and each class keeps unrecognised
 * wire fields in an extension object so they survive a round trip.
 */
namespace ZalvoLio.Protocol.Venus
{
  /// <summary>
  /// Carries four nested rank lists in fields 3 to 6 beside a version number. Any list the sender
  /// left out stays null after deserialization, so a caller must null-check each one before walking
  /// it; an empty list and a missing list are told apart only by that null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTopRankUserAllRsp")]
  public class GetTopRankUserAllRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means field 1 is absent. The public getter replaces null with a fresh empty array and
    /// keeps it, so after a single read reserved_bufSpecified turns true. The next serialize then
    /// writes field 1 as two bytes: key 0x0A, which is field 1 with wire type 2, followed by length
    /// 0x00.
    /// </summary>
    private byte[] _reserved_buf;
    /// <summary>
    /// Nullable so that "not sent" differs from "sent as 0". The public getter collapses both to 0,
    /// so only versionSpecified can tell them apart.
    /// </summary>
    private uint? _version;
    private RankUserList _daily_goddess;
    private RankUserList _week_goddess;
    private RankUserList _daily_nabob;
    private RankUserList _week_nabob;
    /// <summary>
    /// Holds field numbers that this contract does not declare, filled by protobuf-net through
    /// GetExtensionObject. Keeping it lets a message that is decoded and then re-encoded here pass
    /// those fields on unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Empty parameterless constructor. Every scalar field starts null, so nothing is present until
    /// assigned or decoded. protobuf-net uses this constructor to create instances while reading.
    /// </summary>
    public GetTopRankUserAllRsp()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      // The ?? assignment stores the empty array in the field rather than only returning it. That
      // stored array is what flips presence after a read.
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      // Acts only when the requested state differs from the current one. True on a null field
      // stores a new empty array, and false on a set field drops it to null. True on a field that
      // is already set keeps the existing bytes rather than clearing them.
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    /// <summary>
    /// TwosComplement writes a plain varint. For example, version 300 goes out as key byte 0x10
    /// (field 2, wire type 0) followed by 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      // Reading an unset version returns 0 without storing anything, unlike reserved_buf, so this
      // getter leaves versionSpecified unchanged.
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Setting true on an unset field stores the current getter value, which is 0, so the field
      // becomes present and is written as 0. Setting false discards any stored value, and
      // repeating the current state does nothing.
      set { if (value == (_version == null)) { _version = value ? this.version : (uint?)null; } }
    }

    /// <summary>
    /// Without a Specified partner, presence of this nested message is judged by null alone.
    /// Assigning null leaves field 3 off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"daily_goddess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankUserList daily_goddess
    {
      get { return _daily_goddess; }
      set { _daily_goddess = value; }
    }
    /// <summary>
    /// Field 4 is stored independently of field 3, so a response may carry both lists, one of them,
    /// or neither.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"week_goddess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankUserList week_goddess
    {
      get { return _week_goddess; }
      set { _week_goddess = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"daily_nabob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankUserList daily_nabob
    {
      get { return _daily_nabob; }
      set { _daily_nabob = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"week_nabob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankUserList week_nabob
    {
      get { return _week_nabob; }
      set { _week_nabob = value; }
    }

    /// <summary>
    /// Explicit interface implementation, so the extension store can be reached only through an
    /// IExtensible reference. With createIfMissing false it returns null until an unknown field has
    /// been stored. With true it creates the store in place through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request for one ranking slice, described by rank_type, version, begin_idx and num. Each is an
  /// unsigned varint that reads 0 when not set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTopRankUserReq")]
  public class GetTopRankUserReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    private uint? _rank_type;
    private uint? _version;
    /// <summary>
    /// The four counters are tracked separately. A caller who wants to send begin_idx 0 explicitly
    /// must assign it or set begin_idxSpecified true, because an untouched field is omitted. A
    /// receiver reading begin_idx sees 0 in both cases.
    /// </summary>
    private uint? _begin_idx;
    private uint? _num;
    private global::ProtoBuf.IExtension extensionObject;

    public GetTopRankUserReq()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    /// <summary>
    /// Field numbers, not property names, identify values on the wire. rank_type must stay number 2
    /// for a peer to read it, and the Name string only labels the contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank_type
    {
      get { return _rank_type ?? default(uint); }
      set { _rank_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_typeSpecified
    {
      get { return _rank_type != null; }
      set { if (value == (_rank_type == null)) { _rank_type = value ? this.rank_type : (uint?)null; } }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) { _version = value ? this.version : (uint?)null; } }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint begin_idx
    {
      get { return _begin_idx ?? default(uint); }
      set { _begin_idx = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool begin_idxSpecified
    {
      get { return _begin_idx != null; }
      set { if (value == (_begin_idx == null)) { _begin_idx = value ? this.begin_idx : (uint?)null; } }
    }

    /// <summary>
    /// Being uint, num cannot hold a negative count. In unchecked code, (uint)-1 stores 4294967295,
    /// which is encoded as a five-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num
    {
      get { return _num ?? default(uint); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      // Same toggle rule as the other scalars: true on an unset num makes it present with value 0.
      set { if (value == (_num == null)) { _num = value ? this.num : (uint?)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single-list answer: the ranking comes back as one nested RankUserList in field 2, which is
  /// null if the sender left it out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTopRankUserRsp")]
  public class GetTopRankUserRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    private RankUserList _list;
    private global::ProtoBuf.IExtension extensionObject;

    public GetTopRankUserRsp()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      // Same lazy rule as every reserved_buf in this file: the first read plants an empty array,
      // and that array is serialized from then on.
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankUserList list
    {
      get { return _list; }
      set { _list = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Asks for one user's information by a 64-bit id, with three separate version numbers that the
  /// sender may include.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserInfoReq")]
  public class GetUserInfoReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    /// <summary>
    /// Sent as a varint. Ids from 0 to 127 take one byte, and an id of 2^63 or above takes the full
    /// ten bytes.
    /// </summary>
    private ulong? _visit_inner_id;
    private uint? _base_version;
    private uint? _extra_version;
    private uint? _pic_version;
    private global::ProtoBuf.IExtension extensionObject;

    public GetUserInfoReq()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"visit_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong visit_inner_id
    {
      get { return _visit_inner_id ?? default(ulong); }
      set { _visit_inner_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool visit_inner_idSpecified
    {
      get { return _visit_inner_id != null; }
      // Setting visit_inner_idSpecified true before assigning an id stores 0. A request built this
      // way names id 0 rather than leaving the field out.
      set { if (value == (_visit_inner_id == null)) { _visit_inner_id = value ? this.visit_inner_id : (ulong?)null; } }
    }

    /// <summary>
    /// The three version fields are stored and toggled separately; setting one has no effect on the
    /// presence of the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"base_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint base_version
    {
      get { return _base_version ?? default(uint); }
      set { _base_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool base_versionSpecified
    {
      get { return _base_version != null; }
      set { if (value == (_base_version == null)) { _base_version = value ? this.base_version : (uint?)null; } }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"extra_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint extra_version
    {
      get { return _extra_version ?? default(uint); }
      set { _extra_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extra_versionSpecified
    {
      get { return _extra_version != null; }
      set { if (value == (_extra_version == null)) { _extra_version = value ? this.extra_version : (uint?)null; } }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pic_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pic_version
    {
      get { return _pic_version ?? default(uint); }
      set { _pic_version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pic_versionSpecified
    {
      get { return _pic_version != null; }
      set { if (value == (_pic_version == null)) { _pic_version = value ? this.pic_version : (uint?)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps one AllUserInfo in field 2. When the sender omits it, the property is null rather than
  /// an empty object, so dereferencing user_info needs a null check.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserInfoRsp")]
  public class GetUserInfoRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    private AllUserInfo _user_info;
    private global::ProtoBuf.IExtension extensionObject;

    public GetUserInfoRsp()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AllUserInfo user_info
    {
      get { return _user_info; }
      set { _user_info = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries one signed req_type in field 2 besides reserved_buf.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserTaskListReq")]
  public class GetUserTaskListReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    private int? _req_type;
    private global::ProtoBuf.IExtension extensionObject;

    public GetUserTaskListReq()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    /// <summary>
    /// req_type is a signed int sent as TwosComplement. A negative value is sign-extended to 64
    /// bits and costs ten bytes on the wire, while values from 0 to 127 take one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"req_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int req_type
    {
      get { return _req_type ?? default(int); }
      set { _req_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool req_typeSpecified
    {
      get { return _req_type != null; }
      set { if (value == (_req_type == null)) { _req_type = value ? this.req_type : (int?)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Returns two task lists: novice_tasks in field 2 and daily_tasks in field 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserTaskListRsp")]
  public class GetUserTaskListRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    /// <summary>
    /// Created once per instance and never reassigned. protobuf-net adds each decoded UserTask to
    /// this same list, so merging a second payload into an existing object appends rather than
    /// replaces. An empty list writes nothing, and no Specified partner exists to tell empty from
    /// absent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserTask> _novice_tasks = new global::System.Collections.Generic.List<UserTask>();
    private readonly global::System.Collections.Generic.List<UserTask> _daily_tasks = new global::System.Collections.Generic.List<UserTask>();
    private global::ProtoBuf.IExtension extensionObject;

    public GetUserTaskListRsp()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    /// <summary>
    /// There is no setter, so callers fill the list with Add or empty it with Clear. The property
    /// cannot be pointed at another list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"novice_tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserTask> novice_tasks
    {
      get { return _novice_tasks; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"daily_tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserTask> daily_tasks
    {
      get { return _daily_tasks; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with no payload beyond reserved_buf. A default instance whose reserved_buf is never
  /// read serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserTaskNewReq")]
  public class GetUserTaskNewReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    private global::ProtoBuf.IExtension extensionObject;

    public GetUserTaskNewReq()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Returns a single unsigned count, new_num, in field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserTaskNewRsp")]
  public class GetUserTaskNewRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    private uint? _new_num;
    private global::ProtoBuf.IExtension extensionObject;

    public GetUserTaskNewRsp()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint new_num
    {
      // An omitted new_num and a sent 0 both read as 0 here. Check new_numSpecified if the
      // difference matters.
      get { return _new_num ?? default(uint); }
      set { _new_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_numSpecified
    {
      get { return _new_num != null; }
      set { if (value == (_new_num == null)) { _new_num = value ? this.new_num : (uint?)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Describes one gift activity in fields 1 to 13: an id, a begin and end time, several display
  /// strings, a list of GiftContent entries, a signed status and further strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftActivity")]
  public class GiftActivity : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The long id is encoded as a TwosComplement varint. Ids from 0 to 127 fit in one byte, and a
    /// negative id takes ten.
    /// </summary>
    private long? _id;
    /// <summary>
    /// begin_time and end_time are held without any relation between them. Any ordering or range
    /// check is up to the code that reads them.
    /// </summary>
    private uint? _begin_time;
    private uint? _end_time;
    private string _image;
    private string _title;
    private string _subtitle;
    private string _rule;
    private readonly global::System.Collections.Generic.List<GiftContent> _content = new global::System.Collections.Generic.List<GiftContent>();
    private string _tips;
    private int? _status;
    private string _cdkey;
    private string _message;
    private string _item_image;
    private global::ProtoBuf.IExtension extensionObject;

    public GiftActivity()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id
    {
      get { return _id ?? default(long); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) { _id = value ? this.id : (long?)null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"begin_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint begin_time
    {
      get { return _begin_time ?? default(uint); }
      set { _begin_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool begin_timeSpecified
    {
      get { return _begin_time != null; }
      set { if (value == (_begin_time == null)) { _begin_time = value ? this.begin_time : (uint?)null; } }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_time
    {
      get { return _end_time ?? default(uint); }
      set { _end_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool end_timeSpecified
    {
      get { return _end_time != null; }
      set { if (value == (_end_time == null)) { _end_time = value ? this.end_time : (uint?)null; } }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string image
    {
      // String getters mirror the byte-array ones. Reading an unset image stores "", which flips
      // imageSpecified to true. The next serialize then writes field 4 as key 0x22 with length 0.
      get { return _image ?? (_image = ""); }
      set { _image = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool imageSpecified
    {
      get { return _image != null; }
      // Setting true on an unset field goes through the getter, which itself assigns "". The field
      // ends up present and empty.
      set { if (value == (_image == null)) { _image = value ? this.image : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title ?? (_title = ""); }
      set { _title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      get { return _title != null; }
      set { if (value == (_title == null)) { _title = value ? this.title : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"subtitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string subtitle
    {
      get { return _subtitle ?? (_subtitle = ""); }
      set { _subtitle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool subtitleSpecified
    {
      get { return _subtitle != null; }
      set { if (value == (_subtitle == null)) { _subtitle = value ? this.subtitle : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rule", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rule
    {
      get { return _rule ?? (_rule = ""); }
      set { _rule = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ruleSpecified
    {
      get { return _rule != null; }
      set { if (value == (_rule == null)) { _rule = value ? this.rule : (string)null; } }
    }

    /// <summary>
    /// Entries are written one length-delimited record per GiftContent, in list order. Decoding
    /// appends them in the order received.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GiftContent> content
    {
      get { return _content; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tips
    {
      get { return _tips ?? (_tips = ""); }
      set { _tips = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tipsSpecified
    {
      get { return _tips != null; }
      set { if (value == (_tips == null)) { _tips = value ? this.tips : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status ?? default(int); }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) { _status = value ? this.status : (int?)null; } }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"cdkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cdkey
    {
      // cdkey, message and item_image follow the same lazy empty-string rule as image, so reading
      // one marks it present.
      get { return _cdkey ?? (_cdkey = ""); }
      set { _cdkey = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cdkeySpecified
    {
      get { return _cdkey != null; }
      set { if (value == (_cdkey == null)) { _cdkey = value ? this.cdkey : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message ?? (_message = ""); }
      set { _message = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageSpecified
    {
      get { return _message != null; }
      set { if (value == (_message == null)) { _message = value ? this.message : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"item_image", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string item_image
    {
      get { return _item_image ?? (_item_image = ""); }
      set { _item_image = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_imageSpecified
    {
      get { return _item_image != null; }
      set { if (value == (_item_image == null)) { _item_image = value ? this.item_image : (string)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a list of GiftActivity records in field 1 together with three optional text fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftActivityList")]
  public class GiftActivityList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Read-only list. Deserialization appends each GiftActivity in wire order, so index positions
    /// match the sender's order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GiftActivity> _gift_activity_list = new global::System.Collections.Generic.List<GiftActivity>();
    private string _message_title;
    private string _message_text;
    private string _register_message;
    private global::ProtoBuf.IExtension extensionObject;

    public GiftActivityList()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, Name=@"gift_activity_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GiftActivity> gift_activity_list
    {
      get { return _gift_activity_list; }
    }

    /// <summary>
    /// Each of the three text fields is tracked separately, and reading one leaves the other two
    /// unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message_title
    {
      get { return _message_title ?? (_message_title = ""); }
      set { _message_title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_titleSpecified
    {
      get { return _message_title != null; }
      set { if (value == (_message_title == null)) { _message_title = value ? this.message_title : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message_text
    {
      get { return _message_text ?? (_message_text = ""); }
      set { _message_text = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool message_textSpecified
    {
      get { return _message_text != null; }
      set { if (value == (_message_text == null)) { _message_text = value ? this.message_text : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"register_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string register_message
    {
      get { return _register_message ?? (_register_message = ""); }
      set { _register_message = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool register_messageSpecified
    {
      get { return _register_message != null; }
      set { if (value == (_register_message == null)) { _register_message = value ? this.register_message : (string)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One entry inside GiftActivity.content, with three optional text fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftContent")]
  public class GiftContent : global::ProtoBuf.IExtensible
  {
    private string _text;
    private string _image;
    /// <summary>
    /// num is a string field, not a number, so a numeric value must be parsed by the reader. An
    /// unset num reads as "" rather than 0.
    /// </summary>
    private string _num;
    private global::ProtoBuf.IExtension extensionObject;

    public GiftContent()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get { return _text ?? (_text = ""); }
      set { _text = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool textSpecified
    {
      get { return _text != null; }
      set { if (value == (_text == null)) { _text = value ? this.text : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string image
    {
      get { return _image ?? (_image = ""); }
      set { _image = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool imageSpecified
    {
      get { return _image != null; }
      set { if (value == (_image == null)) { _image = value ? this.image : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string num
    {
      get { return _num ?? (_num = ""); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      set { if (value == (_num == null)) { _num = value ? this.num : (string)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Describes one gift: a signed type, a 64-bit id, three signed integers about coins and
  /// discount, and an optional nested QBGiftInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftInfo")]
  public class GiftInfo : global::ProtoBuf.IExtensible
  {
    private int? _gift_type;
    private ulong? _gift_id;
    /// <summary>
    /// coin_num, original_coin_num and discount are stored separately. Nothing here derives one
    /// from another, so any arithmetic between them belongs to the caller.
    /// </summary>
    private int? _coin_num;
    private int? _original_coin_num;
    private int? _discount;
    /// <summary>
    /// Nested message with no Specified partner. Null means absent, and the message is written only
    /// when non-null.
    /// </summary>
    private QBGiftInfo _qb_info;
    private global::ProtoBuf.IExtension extensionObject;

    public GiftInfo()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gift_type
    {
      get { return _gift_type ?? default(int); }
      set { _gift_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gift_typeSpecified
    {
      get { return _gift_type != null; }
      set { if (value == (_gift_type == null)) { _gift_type = value ? this.gift_type : (int?)null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gift_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong gift_id
    {
      get { return _gift_id ?? default(ulong); }
      set { _gift_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gift_idSpecified
    {
      get { return _gift_id != null; }
      set { if (value == (_gift_id == null)) { _gift_id = value ? this.gift_id : (ulong?)null; } }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_num
    {
      get { return _coin_num ?? default(int); }
      set { _coin_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_numSpecified
    {
      get { return _coin_num != null; }
      set { if (value == (_coin_num == null)) { _coin_num = value ? this.coin_num : (int?)null; } }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"original_coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int original_coin_num
    {
      get { return _original_coin_num ?? default(int); }
      set { _original_coin_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool original_coin_numSpecified
    {
      get { return _original_coin_num != null; }
      set { if (value == (_original_coin_num == null)) { _original_coin_num = value ? this.original_coin_num : (int?)null; } }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int discount
    {
      get { return _discount ?? default(int); }
      set { _discount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool discountSpecified
    {
      get { return _discount != null; }
      set { if (value == (_discount == null)) { _discount = value ? this.discount : (int?)null; } }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"qb_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QBGiftInfo qb_info
    {
      get { return _qb_info; }
      set { _qb_info = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a 64-bit version with a list of GiftInfo entries in qb_list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftList")]
  public class GiftList : global::ProtoBuf.IExtensible
  {
    private ulong? _version;
    private readonly global::System.Collections.Generic.List<GiftInfo> _qb_list = new global::System.Collections.Generic.List<GiftInfo>();
    private global::ProtoBuf.IExtension extensionObject;

    public GiftList()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong version
    {
      // Reading an unset version returns 0 without making versionSpecified true.
      get { return _version ?? default(ulong); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) { _version = value ? this.version : (ulong?)null; } }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"qb_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GiftInfo> qb_list
    {
      get { return _qb_list; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds an id and a raw byte payload, msg.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GreetingInfo")]
  public class GreetingInfo : global::ProtoBuf.IExtensible
  {
    private ulong? _id;
    private byte[] _msg;
    private global::ProtoBuf.IExtension extensionObject;

    public GreetingInfo()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id
    {
      get { return _id ?? default(ulong); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) { _id = value ? this.id : (ulong?)null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] msg
    {
      // Like reserved_buf, the first read of an unset msg stores an empty array and marks field 2
      // present.
      get { return _msg ?? (_msg = new byte[0]); }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified
    {
      get { return _msg != null; }
      // This setter stores a new empty array directly rather than going through the getter. The
      // end state matches the string fields: present and empty.
      set { if (value == (_msg == null)) { _msg = value ? new byte[0] : null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Sends a list of 64-bit ids in field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GreetReq")]
  public class GreetReq : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    /// <summary>
    /// Repeated ulong without IsPacked, so each id is written as its own key plus varint. Three
    /// small ids cost three 0x10 key bytes plus one byte each. Duplicates are kept as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _greet_inner_ids = new global::System.Collections.Generic.List<ulong>();
    private global::ProtoBuf.IExtension extensionObject;

    public GreetReq()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"greet_inner_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> greet_inner_ids
    {
      get { return _greet_inner_ids; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response with no payload beyond reserved_buf, plus any unknown fields kept in the extension
  /// object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GreetRsp")]
  public class GreetRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    private global::ProtoBuf.IExtension extensionObject;

    public GreetRsp()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf ?? (_reserved_buf = new byte[0]); }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return _reserved_buf != null; }
      set { if (value == (_reserved_buf == null)) { _reserved_buf = value ? new byte[0] : null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Describes one head picture entry: a url string with a signed index and a signed optype.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeadUrlInfo")]
  public class HeadUrlInfo : global::ProtoBuf.IExtensible
  {
    private string _url;
    private int? _index;
    private int? _optype;
    private global::ProtoBuf.IExtension extensionObject;

    public HeadUrlInfo()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string url
    {
      get { return _url ?? (_url = ""); }
      set { _url = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool urlSpecified
    {
      get { return _url != null; }
      set { if (value == (_url == null)) { _url = value ? this.url : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      // An unset index reads as 0, the same value as an explicit 0. A reader that needs to know
      // whether position 0 was actually sent must check indexSpecified.
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) { _index = value ? this.index : (int?)null; } }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"optype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int optype
    {
      get { return _optype ?? default(int); }
      set { _optype = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool optypeSpecified
    {
      get { return _optype != null; }
      set { if (value == (_optype == null)) { _optype = value ? this.optype : (int?)null; } }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Describes one tag with a name, a picture url, a signed tag_type and a signed num.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HotChannelTag")]
  public class HotChannelTag : global::ProtoBuf.IExtensible
  {
    private string _tag_name;
    private string _pic_url;
    private int? _tag_type;
    private int? _num;
    private global::ProtoBuf.IExtension extensionObject;

    public HotChannelTag()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tag_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tag_name
    {
      get { return _tag_name ?? (_tag_name = ""); }
      set { _tag_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tag_nameSpecified
    {
      get { return _tag_name != null; }
      set { if (value == (_tag_name == null)) { _tag_name = value ? this.tag_name : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pic_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pic_url
    {
      get { return _pic_url ?? (_pic_url = ""); }
      set { _pic_url = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pic_urlSpecified
    {
      get { return _pic_url != null; }
      set { if (value == (_pic_url == null)) { _pic_url = value ? this.pic_url : (string)null; } }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tag_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tag_type
    {
      get { return _tag_type ?? default(int); }
      set { _tag_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tag_typeSpecified
    {
      get { return _tag_type != null; }
      set { if (value == (_tag_type == null)) { _tag_type = value ? this.tag_type : (int?)null; } }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      // Here num is an int, unlike the string num in GiftContent. Negative values are accepted and
      // cost ten bytes on the wire.
      get { return _num ?? default(int); }
      set { _num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get { return _num != null; }
      set { if (value == (_num == null)) { _num = value ? this.num : (int?)null; } }
    }

    /// <summary>
    /// The helper creates the extension store only when createIfMissing is true, so a tag that
    /// never received an unknown field can keep extensionObject null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
