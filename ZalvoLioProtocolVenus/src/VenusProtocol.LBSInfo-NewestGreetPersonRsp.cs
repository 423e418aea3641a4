/*
 * Declares protobuf-net message contracts: position records (latitude, longitude, distance),
 * likes, login exchanges, profile and tag edits, message records, nearby-person queries and
 * newest-greeting queries. Each optional value member keeps a nullable backing field so that
 * "absent" and "zero" stay distinct. Its getter turns absence into the type's default, and a
 * paired Specified flag reports presence and lets callers clear the value. Nested messages are
 * plain references and repeated members are read-only lists. Every class also keeps an extension
 * object where protobuf-net stores fields that match no member, and every class is partial, so
 * other parts may add members.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ZalvoLio.Protocol.Venus
{
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LBSInfo")]
    public partial class LBSInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LBSInfo groups a user id, a distance, a timestamp, a latitude/longitude pair, an article
        /// id and a sex code under wire tags 1, 2, 3 and 7 to 10. The tag number, not the order of
        /// declaration, identifies each value on the wire, so renumbering any member breaks
        /// exchange with peers that use the current numbers.
        /// </summary>
        public LBSInfo() {}
        /// <summary>
        /// Null here means the value was neither received nor set. The public getter below turns
        /// that into 0, so code that must tell an unsent id from id 0 has to read inner_idSpecified
        /// instead.
        /// </summary>
        private ulong? _inner_id = default(ulong?);
        /// <summary>
        /// TwosComplement writes the ulong as a plain varint. An id of 100 costs one value byte
        /// behind a one-byte key, an id of 300 needs two value bytes, and any value at or above
        /// 2^63 takes the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong inner_id { get { return _inner_id ?? default(ulong); } set { _inner_id = value; } }
        /// <summary>
        /// protobuf-net honours this Specified pattern and writes tag 1 only while the flag reads
        /// true. The setter acts only when the requested state differs from the current one.
        /// Setting true on a null field stores the getter's 0, so a fresh LBSInfo with
        /// inner_idSpecified = true sends inner_id 0. Setting false on a set field returns it to
        /// null, and any other assignment does nothing. XmlIgnore keeps XmlSerializer from emitting
        /// the flag as data.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool inner_idSpecified { get { return _inner_id != null; } set { if (value == (_inner_id == null)) _inner_id = value ? this.inner_id : (ulong?)null; } }
        
        /// <summary>
        /// The nullable float keeps a real 0.0 apart from an absent distance. Both read as 0
        /// through the property, so distanceSpecified is the only way to tell them apart.
        /// </summary>
        private float? _distance = default(float?);
        /// <summary>
        /// FixedSize sends the float as a 32-bit field: four value bytes behind a one-byte key,
        /// whatever the magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "distance", DataFormat = DataFormat.FixedSize)]
        
        public float distance { get { return _distance ?? default(float); } set { _distance = value; } }
        /// <summary>
        /// The flag also reports presence after reading, because the deserializer calls the setter
        /// for each field it receives. A peer that explicitly sends 0.0 therefore leaves
        /// distanceSpecified true.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool distanceSpecified { get { return _distance != null; } set { if (value == (_distance == null)) _distance = value ? this.distance : (float?)null; } }
        
        /// <summary>
        /// The timestamp is a signed 64-bit value. With TwosComplement a negative number is written
        /// as ten varint bytes, while ordinary positive values take far fewer.
        /// </summary>
        private long? _timestamp = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        public long timestamp { get { return _timestamp ?? default(long); } set { _timestamp = value; } }
        /// <summary>
        /// An unsent timestamp reads as 0, which is also a legal timestamp value, so presence must
        /// come from this flag.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { get { return _timestamp != null; } set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (long?)null; } }
        
        /// <summary>
        /// Latitude sits at tag 7, so its key still fits in one byte: (7 &lt;&lt; 3) | 5 = 61. Tags
        /// up to 15 keep a single-byte key.
        /// </summary>
        private float? _latitude = default(float?);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "latitude", DataFormat = DataFormat.FixedSize)]
        
        public float latitude { get { return _latitude ?? default(float); } set { _latitude = value; } }
        /// <summary>
        /// Clearing this flag on a set latitude drops it back to null, and the next serialization
        /// then leaves tag 7 out.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool latitudeSpecified { get { return _latitude != null; } set { if (value == (_latitude == null)) _latitude = value ? this.latitude : (float?)null; } }
        
        /// <summary>
        /// A zero longitude cannot be told from a missing one through the property. Check both
        /// longitudeSpecified and latitudeSpecified before trusting a coordinate pair.
        /// </summary>
        private float? _longitude = default(float?);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "longitude", DataFormat = DataFormat.FixedSize)]
        
        public float longitude { get { return _longitude ?? default(float); } set { _longitude = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool longitudeSpecified { get { return _longitude != null; } set { if (value == (_longitude == null)) _longitude = value ? this.longitude : (float?)null; } }
        
        /// <summary>
        /// The article id uses the same null-as-absent backing as inner_id, and tag 9 is again a
        /// plain varint.
        /// </summary>
        private ulong? _article_id = default(ulong?);
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong article_id { get { return _article_id ?? default(ulong); } set { _article_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_idSpecified { get { return _article_id != null; } set { if (value == (_article_id == null)) _article_id = value ? this.article_id : (ulong?)null; } }
        
        /// <summary>
        /// The sex code is a signed int. A negative code is sign-extended to 64 bits and costs ten
        /// bytes, while small non-negative codes cost one. The class attaches no meaning to any
        /// code, so every int passes through unchanged.
        /// </summary>
        private int? _sex = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex { get { return _sex ?? default(int); } set { _sex = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (int?)null; } }
        /// <summary>
        /// Holds fields whose tags match no member of this class. It stays null until protobuf-net
        /// asks for it with createIfMissing true, which it does when it meets such a field during
        /// reading.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This method is implemented explicitly, so it is reachable only through IExtensible and
        /// not on LBSInfo's own surface. Extensible.GetExtensionObject returns the stored object.
        /// When the field is null and createIfMissing is true, it first creates one and stores it;
        /// with false it may return null. Stored unknown fields are written back on serialization,
        /// so a message relayed through this class keeps fields it does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LikeInfo")]
    public partial class LikeInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LikeInfo pairs a like id and a time with the liking user's AuthorInfo, under tags 1 to
        /// 3.
        /// </summary>
        public LikeInfo() {}
        private ulong? _like_id = default(ulong?);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong like_id { get { return _like_id ?? default(ulong); } set { _like_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool like_idSpecified { get { return _like_id != null; } set { if (value == (_like_id == null)) _like_id = value ? this.like_id : (ulong?)null; } }
        
        /// <summary>
        /// The time is unsigned 32-bit, unlike the long timestamps in LBSInfo. It cannot go
        /// negative, tops out at 4,294,967,295, and its varint takes at most five bytes.
        /// </summary>
        private uint? _time = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "time", DataFormat = DataFormat.TwosComplement)]
        
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        /// <summary>
        /// Setting this flag true on an unset time stores 0 and sends it; setting it false clears
        /// the time.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        
        /// <summary>
        /// A nested message held by reference, with no Specified flag. Null means tag 3 is left out
        /// on writing, and the field stays null when an incoming message lacks it.
        /// </summary>
        private AuthorInfo _from_user = null;
        /// <summary>
        /// DefaultValue(null) marks null as the default, so only a non-null AuthorInfo is written,
        /// as a length-prefixed sub-message. The setter stores the caller's instance itself, so
        /// later changes to that object show up in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "from_user", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public AuthorInfo from_user { get { return _from_user; } set { _from_user = value; } }
        /// <summary>
        /// This is the same unknown-field store as in LBSInfo, kept separately for each LikeInfo
        /// instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginEncryptedMsg")]
    public partial class LoginEncryptedMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LoginEncryptedMsg holds a login id and a password string under tags 1 and 2, plus a uint
        /// timestamp under tag 3. The class only stores what it is given and applies no hashing or
        /// encoding of its own.
        /// </summary>
        public LoginEncryptedMsg() {}
        /// <summary>
        /// Strings use null as "absent". An empty string is not null, so it counts as specified and
        /// goes out as a zero-length field.
        /// </summary>
        private string _login_id = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"login_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string login_id { get { return _login_id; } set { _login_id = value; } }
        /// <summary>
        /// For reference-typed members this flag can only clear. Setting it true on a null field
        /// assigns this.login_id, which is still null, so nothing changes. To send a value, assign
        /// the property itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool login_idSpecified { get { return _login_id != null; } set { if (value == (_login_id == null)) _login_id = value ? this.login_id : (string)null; } }
        
        /// <summary>
        /// Written as a UTF-8, length-prefixed string, like login_id. The property accepts any text
        /// of any length without checks.
        /// </summary>
        private string _md5_passwd = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "md5_passwd", DataFormat = DataFormat.Default)]
        
        public string md5_passwd { get { return _md5_passwd; } set { _md5_passwd = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool md5_passwdSpecified { get { return _md5_passwd != null; } set { if (value == (_md5_passwd == null)) _md5_passwd = value ? this.md5_passwd : (string)null; } }
        
        /// <summary>
        /// Unlike LBSInfo's long timestamp, this one is uint: it spans 0 to 4,294,967,295 and never
        /// carries a sign.
        /// </summary>
        private uint? _timestamp = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timestamp { get { return _timestamp ?? default(uint); } set { _timestamp = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { get { return _timestamp != null; } set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (uint?)null; } }
        /// <summary>
        /// Unknown tags that reach a LoginEncryptedMsg are stored here and written back on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginId")]
    public partial class LoginId : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LoginId offers two identifiers: a nested Mobile record at tag 1 and an openid string at
        /// tag 2. Nothing here makes them exclusive, so both, one or neither may be set, and all of
        /// these cases serialize.
        /// </summary>
        public LoginId() {}
        /// <summary>
        /// Null leaves tag 1 out. A Mobile with no fields set still goes out as an empty
        /// length-prefixed message, so "absent" and "present but empty" differ on the wire.
        /// </summary>
        private Mobile _mobile_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mobile_info", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public Mobile mobile_info { get { return _mobile_info; } set { _mobile_info = value; } }
        
        private string _openid = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "openid", DataFormat = DataFormat.Default)]
        
        public string openid { get { return _openid; } set { _openid = value; } }
        /// <summary>
        /// As with every string flag here, setting false clears openid and setting true leaves a
        /// null value null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool openidSpecified { get { return _openid != null; } set { if (value == (_openid == null)) _openid = value ? this.openid : (string)null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginInfo")]
    public partial class LoginInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LoginInfo declares no members. Every field a peer sends lands in the extension object
        /// and is written back unchanged when the instance is serialized again. An instance built
        /// locally serializes to zero bytes.
        /// </summary>
        public LoginInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginReq")]
    public partial class LoginReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LoginReq carries only an opaque byte buffer at tag 1.
        /// </summary>
        public LoginReq() {}
        /// <summary>
        /// The setter keeps the caller's array reference, so changing that array afterwards changes
        /// what serializes. A zero-length array is non-null, counts as specified and writes an
        /// empty field.
        /// </summary>
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        /// <summary>
        /// Clearing the flag nulls the reference; setting it true on a null buffer leaves it null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRsp")]
    public partial class LoginRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LoginRsp returns the buffer, four signed counters at tags 2 to 5 and two unsigned times
        /// at tags 6 and 7. Each of these reads as 0 when the peer left it out.
        /// </summary>
        public LoginRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// A signed int. A negative flower_num would cost ten varint bytes, while counts below 128
        /// cost one.
        /// </summary>
        private int? _flower_num = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "flower_num", DataFormat = DataFormat.TwosComplement)]
        
        public int flower_num { get { return _flower_num ?? default(int); } set { _flower_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified { get { return _flower_num != null; } set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (int?)null; } }
        
        /// <summary>
        /// new_add follows the same signed-int rule. Nothing ties it to flower_num, so each is
        /// stored and sent exactly as given.
        /// </summary>
        private int? _new_add = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "new_add", DataFormat = DataFormat.TwosComplement)]
        
        public int new_add { get { return _new_add ?? default(int); } set { _new_add = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_addSpecified { get { return _new_add != null; } set { if (value == (_new_add == null)) _new_add = value ? this.new_add : (int?)null; } }
        
        /// <summary>
        /// No relation between continue_days and cumulative_days is enforced here, so any pair of
        /// ints, including negatives, round-trips as set.
        /// </summary>
        private int? _continue_days = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "continue_days", DataFormat = DataFormat.TwosComplement)]
        
        public int continue_days { get { return _continue_days ?? default(int); } set { _continue_days = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool continue_daysSpecified { get { return _continue_days != null; } set { if (value == (_continue_days == null)) _continue_days = value ? this.continue_days : (int?)null; } }
        
        private int? _cumulative_days = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "cumulative_days", DataFormat = DataFormat.TwosComplement)]
        
        public int cumulative_days { get { return _cumulative_days ?? default(int); } set { _cumulative_days = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cumulative_daysSpecified { get { return _cumulative_days != null; } set { if (value == (_cumulative_days == null)) _cumulative_days = value ? this.cumulative_days : (int?)null; } }
        
        /// <summary>
        /// An unsigned 32-bit time. An unsent value reads 0, so use last_take_lottery_timeSpecified
        /// to tell "never sent" from a stored 0.
        /// </summary>
        private uint? _last_take_lottery_time = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "last_take_lottery_time", DataFormat = DataFormat.TwosComplement)]
        
        public uint last_take_lottery_time { get { return _last_take_lottery_time ?? default(uint); } set { _last_take_lottery_time = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_take_lottery_timeSpecified { get { return _last_take_lottery_time != null; } set { if (value == (_last_take_lottery_time == null)) _last_take_lottery_time = value ? this.last_take_lottery_time : (uint?)null; } }
        
        /// <summary>
        /// This time has its own tag 7 and flag, and is independent of the time at tag 6.
        /// </summary>
        private uint? _last_shared_take_lottery_time = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "last_shared_take_lottery_time", DataFormat = DataFormat.TwosComplement)]
        
        public uint last_shared_take_lottery_time { get { return _last_shared_take_lottery_time ?? default(uint); } set { _last_shared_take_lottery_time = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_shared_take_lottery_timeSpecified { get { return _last_shared_take_lottery_time != null; } set { if (value == (_last_shared_take_lottery_time == null)) _last_shared_take_lottery_time = value ? this.last_shared_take_lottery_time : (uint?)null; } }
        /// <summary>
        /// The LoginRsp extension store keeps any tag above 7, or any other unknown tag, so that it
        /// survives a read-and-rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"MessageRecord")]
    public partial class MessageRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// MessageRecord carries a type code, a message id, the sender's inner id, a uint
        /// timestamp, raw content bytes and a desc string, under tags 1 to 6.
        /// </summary>
        public MessageRecord() {}
        /// <summary>
        /// message_type is a raw int. This class gives its values no meaning and does not check
        /// content against it.
        /// </summary>
        private int? _message_type = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"message_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int message_type { get { return _message_type ?? default(int); } set { _message_type = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool message_typeSpecified { get { return _message_type != null; } set { if (value == (_message_type == null)) _message_type = value ? this.message_type : (int?)null; } }
        
        /// <summary>
        /// Unsigned 64-bit, written as a varint. An unset id reads 0, the same as an explicit 0,
        /// unless message_idSpecified is checked.
        /// </summary>
        private ulong? _message_id = default(ulong?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "message_id", DataFormat = DataFormat.TwosComplement)]
        
        public ulong message_id { get { return _message_id ?? default(ulong); } set { _message_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool message_idSpecified { get { return _message_id != null; } set { if (value == (_message_id == null)) _message_id = value ? this.message_id : (ulong?)null; } }
        
        /// <summary>
        /// send_inner_id is a ulong like LBSInfo.inner_id, so the same id values fit both fields.
        /// </summary>
        private ulong? _send_inner_id = default(ulong?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "send_inner_id", DataFormat = DataFormat.TwosComplement)]
        
        public ulong send_inner_id { get { return _send_inner_id ?? default(ulong); } set { _send_inner_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool send_inner_idSpecified { get { return _send_inner_id != null; } set { if (value == (_send_inner_id == null)) _send_inner_id = value ? this.send_inner_id : (ulong?)null; } }
        
        /// <summary>
        /// Unsigned 32-bit, like LoginEncryptedMsg.timestamp, and unlike the long timestamps in
        /// LBSInfo and NearbyPersonReq.
        /// </summary>
        private uint? _timestamp = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        
        public uint timestamp { get { return _timestamp ?? default(uint); } set { _timestamp = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { get { return _timestamp != null; } set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (uint?)null; } }
        
        /// <summary>
        /// content holds bytes exactly as given or received, with no interpretation. The setter
        /// stores the caller's array, not a duplicate of it.
        /// </summary>
        private byte[] _content = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "content", DataFormat = DataFormat.Default)]
        
        public byte[] content { get { return _content; } set { _content = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified { get { return _content != null; } set { if (value == (_content == null)) _content = value ? this.content : (byte[])null; } }
        
        /// <summary>
        /// desc travels as a UTF-8 length-prefixed string. An empty desc is still specified and is
        /// sent.
        /// </summary>
        private string _desc = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "desc", DataFormat = DataFormat.Default)]
        
        public string desc { get { return _desc; } set { _desc = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified { get { return _desc != null; } set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"Mobile")]
    public partial class Mobile : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mobile splits a phone number into a country_code string and a mobile_num string. Both
        /// are free text, so their format and digits go unchecked here.
        /// </summary>
        public Mobile() {}
        private string _country_code = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"country_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string country_code { get { return _country_code; } set { _country_code = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool country_codeSpecified { get { return _country_code != null; } set { if (value == (_country_code == null)) _country_code = value ? this.country_code : (string)null; } }
        
        /// <summary>
        /// Each string is written as given. Leaving mobile_num null omits tag 2, even when
        /// country_code is set.
        /// </summary>
        private string _mobile_num = default(string);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "mobile_num", DataFormat = DataFormat.Default)]
        
        public string mobile_num { get { return _mobile_num; } set { _mobile_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mobile_numSpecified { get { return _mobile_num != null; } set { if (value == (_mobile_num == null)) _mobile_num = value ? this.mobile_num : (string)null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyProfileTagV2Req")]
    public partial class ModifyProfileTagV2Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyProfileTagV2Req sends the buffer plus a list of plain strings. ModifyShowTagReq,
        /// further down, sends Tag messages instead.
        /// </summary>
        public ModifyProfileTagV2Req() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        /// <summary>
        /// The list is created with the instance and has no setter, so it is never null and callers
        /// add or clear items in place. protobuf-net fills it through the getter, appending each
        /// received item, so merging into an existing instance adds to whatever it already holds.
        /// </summary>
        private readonly List<string> _tag_list = new List<string>();
        /// <summary>
        /// A repeated member has no IsRequired or Specified. An empty list writes nothing, and each
        /// string goes out as its own tag-2 field in list order, which reading preserves.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<string> tag_list { get { return _tag_list; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyProfileTagV2Rsp")]
    public partial class ModifyProfileTagV2Rsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyProfileTagV2Rsp carries only the opaque buffer at tag 1.
        /// </summary>
        public ModifyProfileTagV2Rsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyShowTagReq")]
    public partial class ModifyShowTagReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyShowTagReq pairs the buffer with a list of Tag sub-messages.
        /// </summary>
        public ModifyShowTagReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        /// <summary>
        /// Each Tag is written as a separate length-prefixed sub-message under tag 2, in list
        /// order. The read-only list rules from ModifyProfileTagV2Req apply here too.
        /// </summary>
        private readonly List<Tag> _tag_list = new List<Tag>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<Tag> tag_list { get { return _tag_list; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyShowTagRsp")]
    public partial class ModifyShowTagRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyShowTagRsp carries only the opaque buffer.
        /// </summary>
        public ModifyShowTagRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserInfoReq")]
    public partial class ModifyUserInfoReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyUserInfoReq wraps a whole AllUserInfo record at tag 2, beside the buffer.
        /// </summary>
        public ModifyUserInfoReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// Null means no user info is sent. A set instance is stored by reference and serialized as
        /// one length-prefixed sub-message.
        /// </summary>
        private AllUserInfo _user_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "user_info", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public AllUserInfo user_info { get { return _user_info; } set { _user_info = value; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserInfoRsp")]
    public partial class ModifyUserInfoRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyUserInfoRsp returns the buffer, a UserVersion sub-message and flower_num.
        /// </summary>
        public ModifyUserInfoRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// Null leaves tag 2 out. There is no Specified flag for sub-messages, so null is the only
        /// "absent" state.
        /// </summary>
        private UserVersion _user_version = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "user_version", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public UserVersion user_version { get { return _user_version; } set { _user_version = value; } }
        
        /// <summary>
        /// This has the same signed-int encoding as LoginRsp.flower_num, but a separate tag number
        /// in this message.
        /// </summary>
        private int? _flower_num = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "flower_num", DataFormat = DataFormat.TwosComplement)]
        
        public int flower_num { get { return _flower_num ?? default(int); } set { _flower_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified { get { return _flower_num != null; } set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (int?)null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserPasswdReq")]
    public partial class ModifyUserPasswdReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyUserPasswdReq carries three opaque byte fields. The class neither produces nor
        /// checks their contents.
        /// </summary>
        public ModifyUserPasswdReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// The array is stored as given and written as length-prefixed bytes whenever it is
        /// non-null; its length is not checked.
        /// </summary>
        private byte[] _secret_key = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "secret_key", DataFormat = DataFormat.Default)]
        
        public byte[] secret_key { get { return _secret_key; } set { _secret_key = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool secret_keySpecified { get { return _secret_key != null; } set { if (value == (_secret_key == null)) _secret_key = value ? this.secret_key : (byte[])null; } }
        
        /// <summary>
        /// modify_msg has the same storage rules as secret_key, under tag 3. The order of the tags
        /// on the wire does not depend on which property was set first.
        /// </summary>
        private byte[] _modify_msg = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "modify_msg", DataFormat = DataFormat.Default)]
        
        public byte[] modify_msg { get { return _modify_msg; } set { _modify_msg = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool modify_msgSpecified { get { return _modify_msg != null; } set { if (value == (_modify_msg == null)) _modify_msg = value ? this.modify_msg : (byte[])null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserPasswdRsp")]
    public partial class ModifyUserPasswdRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ModifyUserPasswdRsp carries only the opaque buffer.
        /// </summary>
        public ModifyUserPasswdRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NearbyArticle")]
    public partial class NearbyArticle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// NearbyArticle pairs an AuthorArticle sub-message with a signed serial number.
        /// </summary>
        public NearbyArticle() {}
        private AuthorArticle _author_article = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"author_article", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public AuthorArticle author_article { get { return _author_article; } set { _author_article = value; } }
        
        /// <summary>
        /// A signed 64-bit value. This class checks it for neither order nor uniqueness, and
        /// negatives cost ten varint bytes.
        /// </summary>
        private long? _serial_no = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "serial_no", DataFormat = DataFormat.TwosComplement)]
        
        public long serial_no { get { return _serial_no ?? default(long); } set { _serial_no = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serial_noSpecified { get { return _serial_no != null; } set { if (value == (_serial_no == null)) _serial_no = value ? this.serial_no : (long?)null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NearbyPersonReq")]
    public partial class NearbyPersonReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// NearbyPersonReq uses the same kinds of scalars as LBSInfo, but under different tags:
        /// latitude 4, longitude 5, sex 6 and distance 8. The two messages therefore cannot be
        /// decoded as each other.
        /// </summary>
        public NearbyPersonReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// type is a raw signed int with no meaning attached here. An unset type reads 0.
        /// </summary>
        private int? _type = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        
        public int type { get { return _type ?? default(int); } set { _type = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (int?)null; } }
        
        /// <summary>
        /// This is a long timestamp, like LBSInfo's, so values beyond the uint range used elsewhere
        /// here fit.
        /// </summary>
        private long? _timestamp = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        
        public long timestamp { get { return _timestamp ?? default(long); } set { _timestamp = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { get { return _timestamp != null; } set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (long?)null; } }
        
        /// <summary>
        /// Latitude is at tag 4 here but at tag 7 in LBSInfo. Copying values between the classes
        /// must go through the properties, not the raw bytes.
        /// </summary>
        private float? _latitude = default(float?);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "latitude", DataFormat = DataFormat.FixedSize)]
        
        public float latitude { get { return _latitude ?? default(float); } set { _latitude = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool latitudeSpecified { get { return _latitude != null; } set { if (value == (_latitude == null)) _latitude = value ? this.latitude : (float?)null; } }
        
        private float? _longitude = default(float?);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "longitude", DataFormat = DataFormat.FixedSize)]
        
        public float longitude { get { return _longitude ?? default(float); } set { _longitude = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool longitudeSpecified { get { return _longitude != null; } set { if (value == (_longitude == null)) _longitude = value ? this.longitude : (float?)null; } }
        
        /// <summary>
        /// An unset sex reads 0, the same as an explicit 0, so check sexSpecified where that
        /// difference matters.
        /// </summary>
        private int? _sex = default(int?);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "sex", DataFormat = DataFormat.TwosComplement)]
        
        public int sex { get { return _sex ?? default(int); } set { _sex = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (int?)null; } }
        
        /// <summary>
        /// req_num is unsigned. An unset value reads 0, so req_numSpecified is the only way to know
        /// whether a count was sent at all.
        /// </summary>
        private uint? _req_num = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "req_num", DataFormat = DataFormat.TwosComplement)]
        
        public uint req_num { get { return _req_num ?? default(uint); } set { _req_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool req_numSpecified { get { return _req_num != null; } set { if (value == (_req_num == null)) _req_num = value ? this.req_num : (uint?)null; } }
        
        /// <summary>
        /// The distance is a 32-bit fixed-size float at tag 8, with absence tracked by
        /// distanceSpecified.
        /// </summary>
        private float? _distance = default(float?);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "distance", DataFormat = DataFormat.FixedSize)]
        
        public float distance { get { return _distance ?? default(float); } set { _distance = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool distanceSpecified { get { return _distance != null; } set { if (value == (_distance == null)) _distance = value ? this.distance : (float?)null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NearbyPersonRsp")]
    public partial class NearbyPersonRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// NearbyPersonRsp returns the buffer and a list of PersonInfo entries.
        /// </summary>
        public NearbyPersonRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        /// <summary>
        /// The list is never null and is filled by appending through the getter. Each PersonInfo is
        /// one length-prefixed tag-2 entry, in list order.
        /// </summary>
        private readonly List<PersonInfo> _list_infos = new List<PersonInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "list_infos", DataFormat = DataFormat.Default)]
        public List<PersonInfo> list_infos { get { return _list_infos; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NewestGreetPersonReq")]
    public partial class NewestGreetPersonReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// NewestGreetPersonReq carries the buffer, an unsigned greet_type and a signed 64-bit
        /// timestamp.
        /// </summary>
        public NewestGreetPersonReq() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// greet_type is unsigned and attached to no meaning here. Values up to 127 take one varint
        /// byte.
        /// </summary>
        private uint? _greet_type = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "greet_type", DataFormat = DataFormat.TwosComplement)]
        
        public uint greet_type { get { return _greet_type ?? default(uint); } set { _greet_type = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool greet_typeSpecified { get { return _greet_type != null; } set { if (value == (_greet_type == null)) _greet_type = value ? this.greet_type : (uint?)null; } }
        
        /// <summary>
        /// An unset timestamp reads 0. timestampSpecified tells whether the request actually
        /// carried one.
        /// </summary>
        private long? _timestamp = default(long?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        
        public long timestamp { get { return _timestamp ?? default(long); } set { _timestamp = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified { get { return _timestamp != null; } set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (long?)null; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NewestGreetPersonRsp")]
    public partial class NewestGreetPersonRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// NewestGreetPersonRsp returns the buffer, a single FriendInfo reference and an unsigned
        /// total_num.
        /// </summary>
        public NewestGreetPersonRsp() {}
        private byte[] _reserved_buf = default(byte[]);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// This is one FriendInfo, not a list. Nothing here checks total_num against it.
        /// </summary>
        private FriendInfo _friend_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "friend_info", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public FriendInfo friend_info { get { return _friend_info; } set { _friend_info = value; } }
        
        /// <summary>
        /// total_num is unsigned 32-bit. An omitted count reads 0, so use total_numSpecified to
        /// tell an omitted count from a real zero.
        /// </summary>
        private uint? _total_num = default(uint?);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "total_num", DataFormat = DataFormat.TwosComplement)]
        
        public uint total_num { get { return _total_num ?? default(uint); } set { _total_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_numSpecified { get { return _total_num != null; } set { if (value == (_total_num == null)) _total_num = value ? this.total_num : (uint?)null; } }
        /// <summary>
        /// The last class's extension store works like the others and keeps unknown tags for
        /// rewriting.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
