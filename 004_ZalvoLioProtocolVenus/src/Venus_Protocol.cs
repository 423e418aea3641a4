using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ZalvoLio.Protocol.Venus
{
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LBSInfo")]
    public partial class LBSInfo : global::ProtoBuf.IExtensible
    {
        public LBSInfo() {}
        /// <summary>
        /// The nullable backing field lets "absent" differ from zero. A distance of 0 can then be
        /// sent on purpose, instead of looking like a missing field.
        /// </summary>
        private ulong? _inner_id = default(ulong?);
        /// <summary>
        /// Tag 1 is the wire identity of this field; the name is only for readability. Renumbering
        /// it, or reusing the number for another type, breaks messages that are already exchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong inner_id { set {} }
        /// <summary>
        /// In protobuf-net, a "Specified" member paired with a value marks whether the optional
        /// field is present. XmlIgnore and Browsable(false) keep this flag out of XML output and
        /// designers, so it affects only protobuf presence.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool inner_idSpecified { set {} }
        
        private float? _distance = default(float?);
        /// <summary>
        /// The float is sent as a fixed 32-bit value, not a varint, so any peer must read this tag
        /// as a 4-byte field. Switching DataFormat changes the wire type and breaks decoding on
        /// both sides.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "distance", DataFormat = DataFormat.FixedSize)]
        
        public float distance { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool distanceSpecified { set {} }
        
        /// <summary>
        /// Here the timestamp is a signed 64-bit value, while MessageRecord and LoginEncryptedMsg
        /// use unsigned 32-bit ones. Keep each type as declared, since varint payloads are read by
        /// the declared width.
        /// </summary>
        private long? _timestamp = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        public long timestamp { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { set {} }
        
        private float? _latitude = default(float?);
        /// <summary>
        /// Latitude and longitude use tags 7 and 8 while tags 4 to 6 stay unused here. New fields
        /// must avoid 4 to 6 only if the peer's schema defines them, so keep the numbers as they
        /// stand.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "latitude", DataFormat = DataFormat.FixedSize)]
        
        public float latitude { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool latitudeSpecified { set {} }
        
        private float? _longitude = default(float?);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "longitude", DataFormat = DataFormat.FixedSize)]
        
        public float longitude { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool longitudeSpecified { set {} }
        
        private ulong? _article_id = default(ulong?);
        /// <summary>
        /// TwosComplement on an unsigned 64-bit value writes a plain varint. Large ids near the top
        /// of the range take up to ten bytes; no zigzag encoding is applied.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong article_id { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_idSpecified { set {} }
        
        private int? _sex = default(int?);
        /// <summary>
        /// A signed int under TwosComplement costs ten bytes on the wire when negative, because the
        /// varint sign-extends to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sexSpecified { set {} }
        /// <summary>
        /// This holds fields the contract does not list, as IExtensible requires, so unknown tags
        /// from a newer peer can be kept rather than dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LikeInfo")]
    public partial class LikeInfo : global::ProtoBuf.IExtensible
    {
        public LikeInfo() {}
        private ulong? _like_id = default(ulong?);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong like_id { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool like_idSpecified { set {} }
        
        private uint? _time = default(uint?);
        /// <summary>
        /// Unsigned 32-bit time. Values above int.MaxValue still fit, but they must not be read
        /// into a signed int.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "time", DataFormat = DataFormat.TwosComplement)]
        
        public uint time { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeSpecified { set {} }
        
        private AuthorInfo _from_user = null;
        /// <summary>
        /// The nested message defaults to null, and DefaultValue(null) says so. An unset author
        /// simply produces no tag 3 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "from_user", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public AuthorInfo from_user { set { return; } }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginEncryptedMsg")]
    public partial class LoginEncryptedMsg : global::ProtoBuf.IExtensible
    {
        public LoginEncryptedMsg() {}
        private string _login_id = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"login_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string login_id { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool login_idSpecified { set {} }
        
        private string _md5_passwd = default(string);
        /// <summary>
        /// Despite the name, the field is an ordinary length-prefixed string. The serializer does
        /// no hashing; whatever string is set here is what is sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "md5_passwd", DataFormat = DataFormat.Default)]
        
        public string md5_passwd { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool md5_passwdSpecified { set {} }
        
        private uint? _timestamp = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timestamp { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginId")]
    public partial class LoginId : global::ProtoBuf.IExtensible
    {
        public LoginId() {}
        private Mobile _mobile_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mobile_info", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public Mobile mobile_info { set { return; } }
        
        private string _openid = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "openid", DataFormat = DataFormat.Default)]
        
        public string openid { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool openidSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginInfo")]
    public partial class LoginInfo : global::ProtoBuf.IExtensible
    {
        public LoginInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginReq")]
    public partial class LoginReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request body is opaque bytes. Any structure inside reserved_buf is defined outside
        /// this contract.
        /// </summary>
        public LoginReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRsp")]
    public partial class LoginRsp : global::ProtoBuf.IExtensible
    {
        public LoginRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        
        private int? _flower_num = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "flower_num", DataFormat = DataFormat.TwosComplement)]
        
        public int flower_num { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified { set {} }
        
        private int? _new_add = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "new_add", DataFormat = DataFormat.TwosComplement)]
        
        public int new_add { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_addSpecified { set {} }
        
        private int? _continue_days = default(int?);
        /// <summary>
        /// continue_days and cumulative_days are separate counters. A missed day can reset the
        /// streak while the total is kept, so neither can be derived from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "continue_days", DataFormat = DataFormat.TwosComplement)]
        
        public int continue_days { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool continue_daysSpecified { set {} }
        
        private int? _cumulative_days = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "cumulative_days", DataFormat = DataFormat.TwosComplement)]
        
        public int cumulative_days { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cumulative_daysSpecified { set {} }
        
        private uint? _last_take_lottery_time = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "last_take_lottery_time", DataFormat = DataFormat.TwosComplement)]
        
        public uint last_take_lottery_time { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_take_lottery_timeSpecified { set {} }
        
        private uint? _last_shared_take_lottery_time = default(uint?);
        /// <summary>
        /// This is the lottery taken through sharing, kept apart from tag 6 so the two claims can
        /// be tracked on their own.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "last_shared_take_lottery_time", DataFormat = DataFormat.TwosComplement)]
        
        public uint last_shared_take_lottery_time { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_shared_take_lottery_timeSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"MessageRecord")]
    public partial class MessageRecord : global::ProtoBuf.IExtensible
    {
        public MessageRecord() {}
        private int? _message_type = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"message_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int message_type { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool message_typeSpecified { set {} }
        
        private ulong? _message_id = default(ulong?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "message_id", DataFormat = DataFormat.TwosComplement)]
        
        public ulong message_id { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool message_idSpecified { set {} }
        
        private ulong? _send_inner_id = default(ulong?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "send_inner_id", DataFormat = DataFormat.TwosComplement)]
        
        public ulong send_inner_id { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool send_inner_idSpecified { set {} }
        
        private uint? _timestamp = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        
        public uint timestamp { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { set {} }
        
        private byte[] _content = default(byte[]);
        /// <summary>
        /// The content is raw bytes, so binary payloads pass unchanged. An empty array and an
        /// absent field differ only by presence.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "content", DataFormat = DataFormat.Default)]
        
        public byte[] content { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified { set {} }
        
        private string _desc = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "desc", DataFormat = DataFormat.Default)]
        
        public string desc { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"Mobile")]
    public partial class Mobile : global::ProtoBuf.IExtensible
    {
        public Mobile() {}
        private string _country_code = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"country_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string country_code { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool country_codeSpecified { set {} }
        
        private string _mobile_num = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "mobile_num", DataFormat = DataFormat.Default)]
        
        public string mobile_num { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mobile_numSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyProfileTagV2Req")]
    public partial class ModifyProfileTagV2Req : global::ProtoBuf.IExtensible
    {
        public ModifyProfileTagV2Req() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        /// <summary>
        /// A repeated field has no IsRequired and no Specified flag. An empty list writes nothing,
        /// so "no tags" and "field absent" look the same on the wire.
        /// </summary>
        private readonly List<string> _tag_list = new List<string>();
        /// <summary>
        /// Each string is written as its own tag 2 entry, without packing, so the order of the list
        /// is the order on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<string> tag_list { get; }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyProfileTagV2Rsp")]
    public partial class ModifyProfileTagV2Rsp : global::ProtoBuf.IExtensible
    {
        public ModifyProfileTagV2Rsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyShowTagReq")]
    public partial class ModifyShowTagReq : global::ProtoBuf.IExtensible
    {
        public ModifyShowTagReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        /// <summary>
        /// A read-only list built with the object. protobuf-net adds decoded items to this same
        /// instance, so callers should fill it rather than replace it.
        /// </summary>
        private readonly List<Tag> _tag_list = new List<Tag>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<Tag> tag_list { get; }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyShowTagRsp")]
    public partial class ModifyShowTagRsp : global::ProtoBuf.IExtensible
    {
        public ModifyShowTagRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserInfoReq")]
    public partial class ModifyUserInfoReq : global::ProtoBuf.IExtensible
    {
        public ModifyUserInfoReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        
        private AllUserInfo _user_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "user_info", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public AllUserInfo user_info { set { } }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserInfoRsp")]
    public partial class ModifyUserInfoRsp : global::ProtoBuf.IExtensible
    {
        public ModifyUserInfoRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        
        /// <summary>
        /// The reply returns a version for the user record. A client can compare it with a cached
        /// copy instead of fetching the profile again.
        /// </summary>
        private UserVersion _user_version = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "user_version", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public UserVersion user_version { set { } }
        
        private int? _flower_num = default(int?);
        /// <summary>
        /// flower_num uses tag 3 here but tag 2 in LoginRsp. Tags are local to each message, so the
        /// same name does not mean the same number.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "flower_num", DataFormat = DataFormat.TwosComplement)]
        
        public int flower_num { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserPasswdReq")]
    public partial class ModifyUserPasswdReq : global::ProtoBuf.IExtensible
    {
        public ModifyUserPasswdReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        
        private byte[] _secret_key = default(byte[]);
        /// <summary>
        /// Keep secret_key and modify_msg in their tags. Swapping the numbers would make the peer
        /// read the key as the message.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "secret_key", DataFormat = DataFormat.Default)]
        
        public byte[] secret_key { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool secret_keySpecified { set {} }
        
        private byte[] _modify_msg = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "modify_msg", DataFormat = DataFormat.Default)]
        
        public byte[] modify_msg { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool modify_msgSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserPasswdRsp")]
    public partial class ModifyUserPasswdRsp : global::ProtoBuf.IExtensible
    {
        public ModifyUserPasswdRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NearbyArticle")]
    public partial class NearbyArticle : global::ProtoBuf.IExtensible
    {
        public NearbyArticle() {}
        private AuthorArticle _author_article = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"author_article", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public AuthorArticle author_article { set { return; } }
        
        private long? _serial_no = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "serial_no", DataFormat = DataFormat.TwosComplement)]
        
        public long serial_no { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serial_noSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NearbyPersonReq")]
    public partial class NearbyPersonReq : global::ProtoBuf.IExtensible
    {
        public NearbyPersonReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        
        private int? _type = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        
        public int type { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified { set {} }
        
        private long? _timestamp = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        
        public long timestamp { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { set {} }
        
        private float? _latitude = default(float?);
        /// <summary>
        /// In this request, latitude and longitude use tags 4 and 5 instead of 7 and 8 as in
        /// LBSInfo. Each message numbers its own fields, so values cannot be copied by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "latitude", DataFormat = DataFormat.FixedSize)]
        
        public float latitude { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool latitudeSpecified { set {} }
        
        private float? _longitude = default(float?);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "longitude", DataFormat = DataFormat.FixedSize)]
        
        public float longitude { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool longitudeSpecified { set {} }
        
        private int? _sex = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "sex", DataFormat = DataFormat.TwosComplement)]
        
        public int sex { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sexSpecified { set {} }
        
        private uint? _req_num = default(uint?);
        /// <summary>
        /// An unsigned count. A zero is still sent when its Specified flag is set, and it is up to
        /// the server what zero means.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "req_num", DataFormat = DataFormat.TwosComplement)]
        
        public uint req_num { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool req_numSpecified { set {} }
        
        private float? _distance = default(float?);
        /// <summary>
        /// The distance here is also a fixed 32-bit float, matching LBSInfo.distance in format but
        /// not in tag number.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "distance", DataFormat = DataFormat.FixedSize)]
        
        public float distance { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool distanceSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NearbyPersonRsp")]
    public partial class NearbyPersonRsp : global::ProtoBuf.IExtensible
    {
        public NearbyPersonRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        /// <summary>
        /// The results come back in wire order. An empty reply has no tag 2 at all, which leaves
        /// the list empty and never null.
        /// </summary>
        private readonly List<PersonInfo> _list_infos = new List<PersonInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "list_infos", DataFormat = DataFormat.Default)]
        public List<PersonInfo> list_infos { get; }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NewestGreetPersonReq")]
    public partial class NewestGreetPersonReq : global::ProtoBuf.IExtensible
    {
        public NewestGreetPersonReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        
        private uint? _greet_type = default(uint?);
        /// <summary>
        /// greet_type is unsigned, while the type field in NearbyPersonReq is signed. Negative
        /// kinds can't be expressed here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "greet_type", DataFormat = DataFormat.TwosComplement)]
        
        public uint greet_type { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool greet_typeSpecified { set {} }
        
        private long? _timestamp = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        
        public long timestamp { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NewestGreetPersonRsp")]
    public partial class NewestGreetPersonRsp : global::ProtoBuf.IExtensible
    {
        public NewestGreetPersonRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { set {} }
        
        private FriendInfo _friend_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "friend_info", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public FriendInfo friend_info { set { return; } }
        
        private uint? _total_num = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "total_num", DataFormat = DataFormat.TwosComplement)]
        
        public uint total_num { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_numSpecified { set {} }
        private global::ProtoBuf.IExtension extensionObject;
    }
}
