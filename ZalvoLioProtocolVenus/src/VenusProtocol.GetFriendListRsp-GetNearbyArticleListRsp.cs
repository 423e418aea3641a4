/*
 * Defines protobuf-net message contracts for a series of request and response pairs: the friend
 * list response, gift activity, gift list, greet list, group detail, hot article, hot channel tag,
 * LBS info, location detail and nearby article list. Each class is a plain data holder, and
 * protobuf-net matches its members to the wire by the tag numbers in the ProtoMember attributes,
 * not by the C# property names. Optional scalars and strings keep a nullable backing field with a
 * matching xxxSpecified property, which lets "absent" be told apart from "sent as zero". Repeated
 * fields are read-only lists that are created eagerly. Every class also keeps an extension object,
 * so fields it does not declare are kept through a decode and re-encode. The classes share no
 * state and need no call order; a caller fills an instance, serializes it, and deserializes the
 * reply into the matching response type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace ZalvoLio.Protocol.Venus
{
    #region GetFriendList
    /// <summary>
    /// Response carrying tags 1 to 4. Peers match fields by these numbers and by the contract Name,
    /// so renumbering or reusing a tag breaks compatibility with any side that still encodes the
    /// old layout.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetFriendListRsp")]
    public class GetFriendListRsp : IExtensible
    {
        /// <summary>
        /// Tag 1 bytes field; every message in this file starts with it. A null array means the
        /// field is absent and is not written. An empty array is non-null, so it counts as
        /// specified and goes out as a zero-length bytes field.
        /// </summary>
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        /// <summary>
        /// protobuf-net checks this xxxSpecified property when writing. Setting it to true does
        /// nothing here, because there is no array to create, so it stays false until reserved_buf
        /// itself is assigned. Setting it to false drops any array already held.
        /// </summary>
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Repeated tag 2 with no setter. The list is readonly and created with the instance, so
        /// friends is never null and an empty reply yields Count 0. protobuf-net adds decoded items
        /// to this same list through the getter, so deserializing into an instance that already
        /// holds items appends to them instead of replacing them. Without IsPacked, each element is
        /// written under its own tag.
        /// </summary>
        private readonly List<FriendInfo> _friends = new List<FriendInfo>();
        [ProtoMember(2, Name = @"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendInfo> friends
        {
            get { return _friends; }
        }

        /// <summary>
        /// The nullable backing separates "not on the wire" from "sent as 0". The latest_version
        /// getter returns 0 in both cases, and the setter always marks the field present, even when
        /// assigning 0.
        /// </summary>
        private ulong? _latest_version;
        /// <summary>
        /// TwosComplement on ulong is a plain varint: values 0 to 127 take one byte, 128 takes two,
        /// and the full 64-bit range takes up to ten.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"latest_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong latest_version
        {
            get { return _latest_version ?? default(ulong); }
            set { _latest_version = value; }
        }
        /// <summary>
        /// The setter only acts when the requested presence differs from the current one. Worked
        /// case: latest_version = 7, then Specified = true keeps 7. Specified = false sets it to
        /// null, and the getter then reads 0. Specified = true again stores 0, not 7.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool latest_versionSpecified
        {
            get { return _latest_version != null; }
            set { if (value == (_latest_version == null)) _latest_version = value ? default(ulong) : (ulong?)null; }
        }

        /// <summary>
        /// Tag 4 uint, with the same presence rules as latest_version. Nothing here ties total_num
        /// to friends.Count; the two are set independently.
        /// </summary>
        private uint? _total_num;
        [ProtoMember(4, IsRequired = false, Name = @"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint total_num
        {
            get { return _total_num ?? default(uint); }
            set { _total_num = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_numSpecified
        {
            get { return _total_num != null; }
            set { if (value == (_total_num == null)) _total_num = value ? default(uint) : (uint?)null; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive a decode/re-encode
        /// round trip. Extensible.GetExtensionObject creates the object on demand when
        /// createIfMissing is true; with false it can return null if nothing was ever stored. The
        /// explicit interface implementation keeps it off the public surface.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region GetGiftActivity

    /// <summary>
    /// Request with tags 1 to 3. Both scalar fields are optional ints, and a getter reads 0
    /// whenever its field was never set or decoded.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGiftActivityReq")]
    public class GetGiftActivityReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// TwosComplement on int sign-extends to 64 bits before varint encoding, so -1 takes ten
        /// bytes while 1 takes one. Switching to ZigZag would change the bytes on the wire and
        /// break peers that decode this tag as plain varint.
        /// </summary>
        private int? _time_filter;
        [ProtoMember(2, IsRequired = false, Name = @"time_filter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int time_filter
        {
            get { return _time_filter ?? default(int); }
            set { _time_filter = value; }
        }
        /// <summary>
        /// Same presence rule as the other nullable fields: true on an absent value stores 0, false
        /// on a present value clears it, and any other combination leaves the value untouched.
        /// </summary>
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool time_filterSpecified
        {
            get { return _time_filter != null; }
            set { if (value == (_time_filter == null)) _time_filter = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 3. Assigning activity_id = 0 still marks it present, so a 0 is written out; set
        /// activity_idSpecified = false to leave the field out instead.
        /// </summary>
        private int? _activity_id;
        [ProtoMember(3, IsRequired = false, Name = @"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity_id
        {
            get { return _activity_id ?? default(int); }
            set { _activity_id = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool activity_idSpecified
        {
            get { return _activity_id != null; }
            set { if (value == (_activity_id == null)) _activity_id = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Unknown-field storage for this request, with the same lazy creation as in the other
        /// messages.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response holding tag 1 and a repeated tag 2. The fully qualified ProtoBuf attribute spelling
    /// used here encodes exactly like the short form.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGiftActivityRsp")]
    public class GetGiftActivityRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }
        /// <summary>
        /// Repeated tag 2, readonly and never null, so an empty reply leaves Count at 0. Decoding
        /// into a reused instance appends to any items already present.
        /// </summary>
        private readonly List<GiftActivity> _gift_activity_list = new List<GiftActivity>();

        [global::ProtoBuf.ProtoMember(2, Name = @"gift_activity_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GiftActivity> gift_activity_list
        {
            get { return _gift_activity_list; }
        }
        /// <summary>
        /// Keeps undeclared tags from the response so re-serializing the object does not lose them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region GetGiftList
    /// <summary>
    /// Request with the reserved bytes field and one optional version number.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGiftListReq")]
    public class GetGiftListReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Tag 2 ulong varint. Absent and explicit 0 both read back as 0 through the getter; only
        /// versionSpecified tells them apart.
        /// </summary>
        private ulong? _version;
        [ProtoMember(2, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong version
        {
            get { return _version ?? default(ulong); }
            set { _version = value; }
        }
        /// <summary>
        /// Setting true on an absent version stores 0. Setting false clears a stored version so tag
        /// 2 is not written.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? default(ulong) : (ulong?)null; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response pairing a single nested list message (tag 2) with a version number (tag 3).
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGiftListRsp")]
    public class GetGiftListRsp : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// ProtoMemberAttribute and ProtoMember name the same attribute, so the two spellings in
        /// this file produce identical encodings.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }
        /// <summary>
        /// A single nested message, not a repeated field, and null means absent. With no Specified
        /// companion, protobuf-net skips a null reference when writing. DefaultValue(null) records
        /// null as the default for serializers that consult it.
        /// </summary>
        private GiftList _list;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GiftList list
        {
            get { return _list; }
            set { _list = value; }
        }

        /// <summary>
        /// Tag 3 ulong varint. A getter result of 0 does not show whether the reply carried the
        /// field; check versionSpecified.
        /// </summary>
        private ulong? _version;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong version
        {
            get { return _version ?? default(ulong); }
            set { _version = value; }
        }
        /// <summary>
        /// Same toggle rule as the request's versionSpecified: true on null stores 0, false on a
        /// value clears it.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? default(ulong) : (ulong?)null; }
        }
        /// <summary>
        /// Extension storage for the gift list response.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    #endregion

    #region GetGreetList
    /// <summary>
    /// Request with three optional scalars at tags 2 to 4 besides the reserved bytes.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGreetListReq")]
    public class GetGreetListReq : IExtensible
    {

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Tag 2 uint varint. An absent value and 0 read back the same through the getter.
        /// </summary>
        private uint? _greet_type;
        [ProtoMember(2, IsRequired = false, Name = @"greet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint greet_type
        {
            get { return _greet_type ?? default(uint); }
            set { _greet_type = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool greet_typeSpecified
        {
            get { return _greet_type != null; }
            set { if (value == (_greet_type == null)) _greet_type = value ? default(uint) : (uint?)null; }
        }

        /// <summary>
        /// Tag 3 long as a plain varint, so negative values take ten bytes. The getter yields 0
        /// when the field is absent.
        /// </summary>
        private long? _timestamp;
        [ProtoMember(3, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long timestamp
        {
            get { return _timestamp ?? default(long); }
            set { _timestamp = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool timestampSpecified
        {
            get { return _timestamp != null; }
            set { if (value == (_timestamp == null)) _timestamp = value ? default(long) : (long?)null; }
        }

        /// <summary>
        /// Tag 4 uint. Assigning 0 marks it present and writes a one-byte varint.
        /// </summary>
        private uint? _list_num;
        [ProtoMember(4, IsRequired = false, Name = @"list_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint list_num
        {
            get { return _list_num ?? default(uint); }
            set { _list_num = value; }
        }
        /// <summary>
        /// list_numSpecified = false removes the value so tag 4 is omitted; true on an absent value
        /// stores 0.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool list_numSpecified
        {
            get { return _list_num != null; }
            set { if (value == (_list_num == null)) _list_num = value ? default(uint) : (uint?)null; }
        }

        /// <summary>
        /// Retains undeclared fields from this request across serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response with a repeated FriendInfo list at tag 2, the same element type that
    /// GetFriendListRsp.friends holds, plus a count at tag 3.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGreetListRsp")]
    public class GetGreetListRsp : IExtensible
    {

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// readonly list, never null. protobuf-net fills it through the getter, appending to
        /// existing items when decoding into a reused object.
        /// </summary>
        private readonly List<FriendInfo> _list = new List<FriendInfo>();
        [ProtoMember(2, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendInfo> list
        {
            get { return _list; }
        }

        /// <summary>
        /// Tag 3 uint, set independently of list.Count; the getter reads 0 when the field is
        /// absent.
        /// </summary>
        private uint? _total_num;
        [ProtoMember(3, IsRequired = false, Name = @"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint total_num
        {
            get { return _total_num ?? default(uint); }
            set { _total_num = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool total_numSpecified
        {
            get { return _total_num != null; }
            set { if (value == (_total_num == null)) _total_num = value ? default(uint) : (uint?)null; }
        }
        /// <summary>
        /// Extension storage for the greet list response.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    #endregion

    #region GetGroupDetail
    /// <summary>
    /// Request with a single optional group_id besides the reserved bytes.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGroupDetailReq")]
    public class GetGroupDetailReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Tag 2 uint varint. group_id reads 0 when absent; group_idSpecified shows whether it was
        /// sent.
        /// </summary>
        private uint? _group_id;
        [ProtoMember(2, IsRequired = false, Name = @"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group_id
        {
            get { return _group_id ?? default(uint); }
            set { _group_id = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool group_idSpecified
        {
            get { return _group_id != null; }
            set { if (value == (_group_id == null)) _group_id = value ? default(uint) : (uint?)null; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Response carrying one nested QuestionGroup at tag 2.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetGroupDetailRsp")]
    public class GetGroupDetailRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Nested message at tag 2. Null means absent and is not written, and DefaultValue(null)
        /// marks null as the default. The getter and setter are written on one line but behave like
        /// the other simple properties.
        /// </summary>
        private QuestionGroup _group;
        [ProtoMember(2, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public QuestionGroup group
        { get { return _group; } set { this._group = value; } }

        /// <summary>
        /// Extension storage for the group detail response.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region GetHotArticle
    /// <summary>
    /// Request with five optional int fields at tags 2 to 6. Each has a Specified companion, so any
    /// subset can be sent.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetHotArticleReq")]
    public class GetHotArticleReq : IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Tag 2 int. Absent and 0 read the same through begin_idx; begin_idxSpecified
        /// distinguishes them.
        /// </summary>
        private int? _begin_idx;
        [ProtoMember(2, IsRequired = false, Name = @"begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_idx
        {
            get { return _begin_idx ?? default(int); }
            set { _begin_idx = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_idxSpecified
        {
            get { return _begin_idx != null; }
            set { if (value == (_begin_idx == null)) _begin_idx = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 3 int. Like every TwosComplement int here, a negative num would be sign-extended to
        /// a ten-byte varint.
        /// </summary>
        private int? _num;
        [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 4 int. The getter returns 0 when the field was never set or decoded.
        /// </summary>
        private int? _sex_filter;
        [ProtoMember(4, IsRequired = false, Name = @"sex_filter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex_filter
        {
            get { return _sex_filter ?? default(int); }
            set { _sex_filter = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sex_filterSpecified
        {
            get { return _sex_filter != null; }
            set { if (value == (_sex_filter == null)) _sex_filter = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 5 int. Assigning any value, including 0, marks it present.
        /// </summary>
        private int? _req_flower_num;
        [ProtoMember(5, IsRequired = false, Name = @"req_flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int req_flower_num
        {
            get { return _req_flower_num ?? default(int); }
            set { _req_flower_num = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool req_flower_numSpecified
        {
            get { return _req_flower_num != null; }
            set { if (value == (_req_flower_num == null)) _req_flower_num = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 6 int, the last declared field of this request; tags beyond 6 land in the extension
        /// object.
        /// </summary>
        private int? _req_comment_num;
        [ProtoMember(6, IsRequired = false, Name = @"req_comment_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int req_comment_num
        {
            get { return _req_comment_num ?? default(int); }
            set { _req_comment_num = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool req_comment_numSpecified
        {
            get { return _req_comment_num != null; }
            set { if (value == (_req_comment_num == null)) _req_comment_num = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Keeps undeclared tags so a decoded request re-encodes without losing them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    /// <summary>
    /// Response with a repeated AuthorArticle list at tag 2 and two int scalars at tags 3 and 4.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetHotArticleRsp")]
    public class GetHotArticleRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }
        /// <summary>
        /// readonly, never null, and filled through the getter; decoding into a reused instance
        /// appends.
        /// </summary>
        private readonly List<AuthorArticle> _author_article_list = new List<AuthorArticle>();

        [global::ProtoBuf.ProtoMember(2, Name = @"author_article_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AuthorArticle> author_article_list
        {
            get { return _author_article_list; }
        }

        /// <summary>
        /// total_num is an int here but a uint in the friend and greet responses. For non-negative
        /// values both encode to the same varint bytes, for example 5 is one byte either way.
        /// </summary>
        private int? _total_num;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_num
        {
            get { return _total_num ?? default(int); }
            set { _total_num = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool total_numSpecified
        {
            get { return _total_num != null; }
            set { if (value == (_total_num == null)) _total_num = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 4 int. cur_begin_idx reads 0 when absent; cur_begin_idxSpecified shows whether the
        /// reply carried it.
        /// </summary>
        private int? _cur_begin_idx;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"cur_begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx ?? default(int); }
            set { _cur_begin_idx = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cur_begin_idxSpecified
        {
            get { return _cur_begin_idx != null; }
            set { if (value == (_cur_begin_idx == null)) _cur_begin_idx = value ? default(int) : (int?)null; }
        }
        /// <summary>
        /// Extension storage for the hot article response.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    #endregion

    #region GetHotChannelTag
    /// <summary>
    /// Request with two optional ints at tags 2 and 3 besides the reserved bytes.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetHotChannelTagReq")]
    public class GetHotChannelTagReq : IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Tag 2 int. Only begin_idxSpecified separates an absent value from an explicit 0.
        /// </summary>
        private int? _begin_idx;
        [ProtoMember(2, IsRequired = false, Name = @"begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_idx
        {
            get { return _begin_idx ?? default(int); }
            set { _begin_idx = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool begin_idxSpecified
        {
            get { return _begin_idx != null; }
            set { if (value == (_begin_idx == null)) _begin_idx = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 3 int. Setting numSpecified = false clears the value so the tag is not written.
        /// </summary>
        private int? _num;
        [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? default(int) : (int?)null; }
        }
        /// <summary>
        /// Extension storage for the hot channel tag request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    /// <summary>
    /// Response with a repeated HotChannelTag list at tag 2 and an int total at tag 3.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetHotChannelTagRsp")]
    public class GetHotChannelTagRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }
        /// <summary>
        /// readonly list, never null; items decoded from tag 2 are added to it in wire order.
        /// </summary>
        private readonly List<HotChannelTag> _tags = new List<HotChannelTag>();

        [global::ProtoBuf.ProtoMember(2, Name = @"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HotChannelTag> tags
        {
            get { return _tags; }
        }

        /// <summary>
        /// Tag 3 int, independent of tags.Count; absent reads as 0.
        /// </summary>
        private int? _total_num;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_num
        {
            get { return _total_num ?? default(int); }
            set { _total_num = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_numSpecified
        {
            get { return _total_num != null; }
            set { if (value == (_total_num == null)) _total_num = value ? default(int) : (int?)null; }
        }
        /// <summary>
        /// Keeps undeclared fields from this response.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    #endregion

    #region GetLBSInfo
    /// <summary>
    /// Request whose only payload besides the reserved bytes is a list of 64-bit ids.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetLBSInfoReq")]
    public class GetLBSInfoReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// Repeated ulong at tag 2. Without IsPacked, protobuf-net writes each id as its own tag
        /// plus varint. An empty list writes nothing, and the list is never null.
        /// </summary>
        private readonly List<ulong> _friend_ids = new List<ulong>();
        [ProtoMember(2, Name = @"friend_ids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> friend_ids
        {
            get { return _friend_ids; }
        }
        /// <summary>
        /// Extension storage for the LBS info request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with a single repeated LBSInfo list at tag 2.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetLBSInfoRsp")]
    public class GetLBSInfoRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }
        /// <summary>
        /// readonly list filled through the getter; a reused instance accumulates entries across
        /// decodes.
        /// </summary>
        private readonly List<LBSInfo> _lbs_infos = new List<LBSInfo>();

        [global::ProtoBuf.ProtoMember(2, Name = @"lbs_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LBSInfo> lbs_infos
        {
            get { return _lbs_infos; }
        }
        /// <summary>
        /// Keeps undeclared tags from the LBS info response.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    #endregion

    #region GetLocationDetail

    /// <summary>
    /// Request with two optional double coordinates at tags 2 and 3.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetLocationDetailReq")]
    public class GetLocationDetailReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// The latitude getter returns 0.0 when the field is absent. Since 0.0 is also a valid
        /// coordinate, only latitudeSpecified tells an absent value from a real 0.0.
        /// </summary>
        private double? _latitude;
        [ProtoMember(2, IsRequired = false, Name = @"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double latitude
        {
            get { return _latitude ?? default(double); }
            set { _latitude = value; }
        }
        /// <summary>
        /// True on an absent latitude stores 0.0; false on a present one clears it so tag 2 is
        /// skipped.
        /// </summary>
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool latitudeSpecified
        {
            get { return _latitude != null; }
            set { if (value == (_latitude == null)) _latitude = value ? default(double) : (double?)null; }
        }

        /// <summary>
        /// Same presence rules as latitude, at tag 3.
        /// </summary>
        private double? _longitude;
        [ProtoMember(3, IsRequired = false, Name = @"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double longitude
        {
            get { return _longitude ?? default(double); }
            set { _longitude = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool longitudeSpecified
        {
            get { return _longitude != null; }
            set { if (value == (_longitude == null)) _longitude = value ? default(double) : (double?)null; }
        }
        /// <summary>
        /// Extension storage for the location detail request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response made of ten optional string fields at tags 2 to 11, each with a null-based
    /// Specified companion.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetLocationDetailRsp")]
    public class GetLocationDetailRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// A null string means absent and is not written. An empty string "" is non-null, so it
        /// counts as present and is written as a zero-length field.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Setting true on a null name stores "", and setting false clears it. Setting true when
        /// name already holds "abc" keeps "abc", because the condition only acts on a change of
        /// presence.
        /// </summary>
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? "" : null; }
        }

        /// <summary>
        /// code and each later string through tag 11 follow the same null and empty-string rules as
        /// name.
        /// </summary>
        private string _code;
        [ProtoMember(3, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool codeSpecified
        {
            get { return _code != null; }
            set { if (value == (_code == null)) _code = value ? "" : null; }
        }

        private string _nation;
        [ProtoMember(4, IsRequired = false, Name = @"nation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nation
        {
            get { return _nation; }
            set { _nation = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nationSpecified
        {
            get { return _nation != null; }
            set { if (value == (_nation == null)) _nation = value ? "" : null; }
        }

        private string _province;
        [ProtoMember(5, IsRequired = false, Name = @"province", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool provinceSpecified
        {
            get { return _province != null; }
            set { if (value == (_province == null)) _province = value ? "" : null; }
        }

        private string _city;
        [ProtoMember(6, IsRequired = false, Name = @"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool citySpecified
        {
            get { return _city != null; }
            set { if (value == (_city == null)) _city = value ? "" : null; }
        }

        private string _district;
        [ProtoMember(7, IsRequired = false, Name = @"district", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string district
        {
            get { return _district; }
            set { _district = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool districtSpecified
        {
            get { return _district != null; }
            set { if (value == (_district == null)) _district = value ? "" : null; }
        }

        private string _town;
        [ProtoMember(8, IsRequired = false, Name = @"town", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string town
        {
            get { return _town; }
            set { _town = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool townSpecified
        {
            get { return _town != null; }
            set { if (value == (_town == null)) _town = value ? "" : null; }
        }

        private string _village;
        [ProtoMember(9, IsRequired = false, Name = @"village", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string village
        {
            get { return _village; }
            set { _village = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool villageSpecified
        {
            get { return _village != null; }
            set { if (value == (_village == null)) _village = value ? "" : null; }
        }

        private string _street;
        [ProtoMember(10, IsRequired = false, Name = @"street", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string street
        {
            get { return _street; }
            set { _street = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool streetSpecified
        {
            get { return _street != null; }
            set { if (value == (_street == null)) _street = value ? "" : null; }
        }

        /// <summary>
        /// Tag 11, the highest declared tag in this response; any higher tag a peer sends goes to
        /// the extension object.
        /// </summary>
        private string _street_no;
        [ProtoMember(11, IsRequired = false, Name = @"street_no", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string street_no
        {
            get { return _street_no; }
            set { _street_no = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool street_noSpecified
        {
            get { return _street_no != null; }
            set { if (value == (_street_no == null)) _street_no = value ? "" : null; }
        }
        /// <summary>
        /// Keeps undeclared fields so the location detail round-trips intact.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region GetNearbyArticleList
    /// <summary>
    /// Request with float coordinates at tags 2 and 3, plus three optional integer fields at tags 4
    /// to 6.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetNearbyArticleListReq")]
    public class GetNearbyArticleListReq : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }

        /// <summary>
        /// FixedSize on float always writes four bytes. A float keeps 24 significant bits, so
        /// between 64 and 128 neighbouring values are 2^-17 (about 0.0000076) apart, and a latitude
        /// near 89 is rounded to that step.
        /// </summary>
        private float? _latitude;
        [ProtoMember(2, IsRequired = false, Name = @"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float latitude
        {
            get { return _latitude ?? default(float); }
            set { _latitude = value; }
        }
        /// <summary>
        /// The latitude getter reads 0 when absent; latitudeSpecified separates that from an
        /// explicit 0.
        /// </summary>
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool latitudeSpecified
        {
            get { return _latitude != null; }
            set { if (value == (_latitude == null)) _latitude = value ? default(float) : (float?)null; }
        }

        /// <summary>
        /// Also four-byte fixed. Between 128 and 256 the float step doubles to 2^-16 (about
        /// 0.000015), which covers longitudes above 128 in magnitude.
        /// </summary>
        private float? _longitude;
        [ProtoMember(3, IsRequired = false, Name = @"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float longitude
        {
            get { return _longitude ?? default(float); }
            set { _longitude = value; }
        }
        /// <summary>
        /// Same toggle rule: true on an absent value stores 0, and false clears a present value.
        /// </summary>
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool longitudeSpecified
        {
            get { return _longitude != null; }
            set { if (value == (_longitude == null)) _longitude = value ? default(float) : (float?)null; }
        }

        /// <summary>
        /// Tag 4 int as a plain varint; a negative value costs ten bytes.
        /// </summary>
        private int? _sex_filter;
        [ProtoMember(4, IsRequired = false, Name = @"sex_filter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex_filter
        {
            get { return _sex_filter ?? default(int); }
            set { _sex_filter = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sex_filterSpecified
        {
            get { return _sex_filter != null; }
            set { if (value == (_sex_filter == null)) _sex_filter = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Tag 5 long varint. nearby_serial_no reads 0 when absent; nearby_serial_noSpecified shows
        /// whether it was sent.
        /// </summary>
        private long? _nearby_serial_no;
        [ProtoMember(5, IsRequired = false, Name = @"nearby_serial_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nearby_serial_no
        {
            get { return _nearby_serial_no ?? default(long); }
            set { _nearby_serial_no = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nearby_serial_noSpecified
        {
            get { return _nearby_serial_no != null; }
            set { if (value == (_nearby_serial_no == null)) _nearby_serial_no = value ? default(long) : (long?)null; }
        }

        /// <summary>
        /// Tag 6 int. Assigning 0 still marks it present and writes it.
        /// </summary>
        private int? _article_num;
        [ProtoMember(6, IsRequired = false, Name = @"article_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int article_num
        {
            get { return _article_num ?? default(int); }
            set { _article_num = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_numSpecified
        {
            get { return _article_num != null; }
            set { if (value == (_article_num == null)) _article_num = value ? default(int) : (int?)null; }
        }

        /// <summary>
        /// Extension storage for the nearby article request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    /// <summary>
    /// Response with a repeated NearbyArticle list at tag 2 and an int at tag 3.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetNearbyArticleListRsp")]
    public class GetNearbyArticleListRsp : IExtensible
    {
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return _reserved_buf != null; }
            set { if (!value) _reserved_buf = null; }
        }
        /// <summary>
        /// readonly, never null; decoded entries are appended through the getter, so clear a reused
        /// instance before decoding into it.
        /// </summary>
        private readonly List<NearbyArticle> _nearby_articles = new List<NearbyArticle>();

        [ProtoMember(2, Name = @"nearby_articles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<NearbyArticle> nearby_articles
        {
            get { return _nearby_articles; }
        }

        /// <summary>
        /// Tag 3 is an int, not a bool, so any integer can arrive. The getter yields 0 both when
        /// the field is absent and when 0 was sent.
        /// </summary>
        private int? _has_more;
        [ProtoMember(3, IsRequired = false, Name = @"has_more", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int has_more
        {
            get { return _has_more ?? default(int); }
            set { _has_more = value; }
        }
        /// <summary>
        /// Setting false removes has_more so tag 3 is omitted; setting true on an absent value
        /// stores 0.
        /// </summary>
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_moreSpecified
        {
            get { return _has_more != null; }
            set { if (value == (_has_more == null)) _has_more = value ? default(int) : (int?)null; }
        }
        /// <summary>
        /// Keeps undeclared tags from the nearby article response through re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}
