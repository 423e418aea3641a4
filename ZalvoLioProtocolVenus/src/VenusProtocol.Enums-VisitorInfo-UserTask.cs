/*
 * Declares protobuf-net enums and three small messages. Each enum member carries a ProtoEnum value
 * equal to its C# value, so the number on the wire is the integer shown. UserVersion bundles three
 * unsigned version counters, VisitorInfo pairs a 64-bit id with a time value, and UserTask
 * describes one task with numeric fields and three strings. All three messages use nullable
 * backing fields with Specified flags and keep unknown fields in an extension object.
 */
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// Constellation and LoginType are the only enums here with a member at 0; here it is
    /// kNoBirthday, so a Constellation left at its default reads as that member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Constellation")]
    public enum Constellation {
            
      /// <summary>
      /// Values 1 to 12 follow; the integers, not the names, are what is stored and sent, so
      /// renumbering a member changes what peers decode.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kNoBirthday", Value=0)]
      kNoBirthday = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kAquarius", Value=1)]
      kAquarius = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kPisces", Value=2)]
      kPisces = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kAries", Value=3)]
      kAries = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kTaurus", Value=4)]
      kTaurus = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kGemini", Value=5)]
      kGemini = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kCancer", Value=6)]
      kCancer = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kLeo", Value=7)]
      kLeo = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kVirgo", Value=8)]
      kVirgo = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kLibra", Value=9)]
      kLibra = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kScorpio", Value=10)]
      kScorpio = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kSagittarius", Value=11)]
      kSagittarius = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kCapricorn", Value=12)]
      kCapricorn = 12
    }
  
            /// <summary>
            /// LoginType
            /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginType")]
    public enum LoginType {
            
      /// <summary>
      /// 0 is the guest member, so a LoginType left at its default means guest rather than unset.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kLoginByGuest", Value=0)]
      kLoginByGuest = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kLoginByQQ", Value=1)]
      kLoginByQQ = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kLoginByMobile", Value=2)]
      kLoginByMobile = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kLoginByWeChat", Value=3)]
      kLoginByWeChat = 3
    }
  
            /// <summary>
            /// EncryptType
            /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EncryptType")]
    public enum EncryptType {
            
      /// <summary>
      /// Starts at 1 with no member at 0, so default(EncryptType) is an unnamed value that matches
      /// neither member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kEncryptByNone", Value=1)]
      kEncryptByNone = 1,
            
      /// <summary>
      /// Enum values travel as varints, so 1 or 2 costs a single byte after the field key.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kEncryptByAES", Value=2)]
      kEncryptByAES = 2
    }
  
    /// <summary>
    /// ArticleType
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ArticleType")]
    public enum ArticleType {
            
      /// <summary>
      /// Also starts at 1, so casting any int outside 1 to 4 yields an unnamed ArticleType.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kArticleNormal", Value=1)]
      kArticleNormal = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kArticleMusic", Value=2)]
      kArticleMusic = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kArticleQuestion", Value=3)]
      kArticleQuestion = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kArticleDraw", Value=4)]
      kArticleDraw = 4
    }
  
    /// <summary>
    /// Eight kinds numbered 1 to 8 with nothing at 0; a new kind must take 9 or higher so that
    /// existing numbers keep their meaning.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MessageType")]
    public enum MessageType {
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageUser", Value=1)]
      kMessageUser = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageSystem", Value=2)]
      kMessageSystem = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageImage", Value=3)]
      kMessageImage = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageVoice", Value=4)]
      kMessageVoice = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageMedia", Value=5)]
      kMessageMedia = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageFlower", Value=6)]
      kMessageFlower = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageTmpImage", Value=7)]
      kMessageTmpImage = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kMessageTruthOrBrave", Value=8)]
      kMessageTruthOrBrave = 8
    }
  
            /// <summary>
            /// HeadOpType
            /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"HeadOpType")]
    public enum HeadOpType {
            
      /// <summary>
      /// Add is 1, modify is 2 and delete is 3; a HeadOpType left at its default of 0 names none of
      /// them.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kHeadAdd", Value=1)]
      kHeadAdd = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kHeadModify", Value=2)]
      kHeadModify = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kHeadDel", Value=3)]
      kHeadDel = 3
    }
  
            /// <summary>
            /// FriendType
            /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"FriendType")]
    public enum FriendType {
            
      /// <summary>
      /// These are distinct codes, not flags: 3 is its own member, not 1 combined with 2, so values
      /// must be compared exactly.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeFollowed", Value=1)]
      kTypeFollowed = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeFans", Value=2)]
      kTypeFans = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeMutualFollowed", Value=3)]
      kTypeMutualFollowed = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeBlack", Value=4)]
      kTypeBlack = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeStranger", Value=5)]
      kTypeStranger = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeFansBlack", Value=6)]
      kTypeFansBlack = 6
    }
  
            /// <summary>
            /// GreetType
            /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GreetType")]
    public enum GreetType {
            
      /// <summary>
      /// Two members, 1 and 2; default(GreetType) is 0, which is neither.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeGreet", Value=1)]
      kTypeGreet = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kTypeBeGreeted", Value=2)]
      kTypeBeGreeted = 2
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"DeviceType")]
    public enum DeviceType {
            
      /// <summary>
      /// kDeviceUnknown is 1, not 0, so an uninitialized DeviceType holds 0 rather than the unknown
      /// member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kDeviceUnknown", Value=1)]
      kDeviceUnknown = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kDeviceIPhone", Value=2)]
      kDeviceIPhone = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kDeviceAndroid", Value=3)]
      kDeviceAndroid = 3
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserVersion")]
    public partial class UserVersion : global::ProtoBuf.IExtensible {
      /// <summary>
      /// UserVersion holds three independent unsigned counters at tags 1 to 3. Each reads 0 when
      /// absent, so comparing two instances by getter values treats missing and 0 alike unless the
      /// Specified flags are also checked.
      /// </summary>
      private uint? _base_version;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"base_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint base_version {
        get { return _base_version ?? default(uint); }
        set { this._base_version = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool base_versionSpecified {
        get { return _base_version != null; }
        // Setting base_versionSpecified true on an absent counter stores 0; on a present counter
        // it changes nothing, so it cannot reset one.
        set { if(value == (null == _base_version)) _base_version = value ? _base_version.GetValueOrDefault() : (uint?)null; }
      }
      
      private uint? _extra_version;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extra_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint extra_version {
        get { return _extra_version ?? default(uint); }
        set { this._extra_version = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool extra_versionSpecified {
        get { return _extra_version != null; }
        set { if(value == (null == _extra_version)) _extra_version = value ? _extra_version.GetValueOrDefault() : (uint?)null; }
      }
      
      /// <summary>
      /// Same varint encoding as the other counters: values under 128 take one byte, and the full
      /// uint range takes up to five bytes.
      /// </summary>
      private uint? _pic_version;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pic_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pic_version {
        get { return _pic_version ?? default(uint); }
        set { this._pic_version = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool pic_versionSpecified {
        get { return _pic_version != null; }
        set { if(value == (null == _pic_version)) _pic_version = value ? _pic_version.GetValueOrDefault() : (uint?)null; }
      }
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VisitorInfo")]
    public partial class VisitorInfo : global::ProtoBuf.IExtensible {
      /// <summary>
      /// VisitorInfo pairs a 64-bit unsigned id at tag 1 with an unsigned 32-bit time at tag 2;
      /// each is optional on its own.
      /// </summary>
      private ulong? _inner_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong inner_id {
        get { return _inner_id ?? default(ulong); }
        set { this._inner_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool inner_idSpecified {
        get { return _inner_id != null; }
        // Setting inner_idSpecified false clears the id; inner_id then reads 0, and the id is no
        // longer written.
        set { if(value == (null == _inner_id)) _inner_id = value ? _inner_id.GetValueOrDefault() : (ulong?)null; }
      }
      
      /// <summary>
      /// A uint, so it holds 0 to 4294967295; this class does not fix what unit it counts.
      /// </summary>
      private uint? _time;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint time {
        get { return _time ?? default(uint); }
        set { this._time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool timeSpecified {
        get { return _time != null; }
        set { if(value == (null == _time)) _time = value ? _time.GetValueOrDefault() : (uint?)null; }
      }
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserTask")]
    public partial class UserTask : global::ProtoBuf.IExtensible {
            
      /// <summary>
      /// UserTask's id and type are plain unsigned numbers, not enum values, so any uint is
      /// accepted and none is checked.
      /// </summary>
      private uint? _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id ?? default(uint); }
        set { this._id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified {
        get { return _id != null; }
        set { if(value == (null == _id)) _id = value ? _id.GetValueOrDefault() : (uint?)null; }
      }
      
      private uint? _type;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type ?? default(uint); }
        set { this._type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified {
        get { return _type != null; }
        set { if(value == (null == _type)) _type = value ? _type.GetValueOrDefault() : (uint?)null; }
      }
      
      /// <summary>
      /// Strings use reference presence: null means absent, and an empty string is present and is
      /// sent as a zero-length field.
      /// </summary>
      private string _name;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name {
        get { return _name; }
        set { this._name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nameSpecified {
        get { return _name != null; }
        // Unlike the byte[] flags, setting true on a null string stores "", so the field becomes
        // present and is written with length 0.
        set { if(value == (null == _name)) _name = value ? (_name ?? "") : (string)null; }
      }
      
      /// <summary>
      /// desc follows the same null-means-absent rule as name, at tag 4.
      /// </summary>
      private string _desc;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string desc {
        get { return _desc; }
        set { this._desc = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool descSpecified {
        get { return _desc != null; }
        set { if(value == (null == _desc)) _desc = value ? (_desc ?? "") : (string)null; }
      }
      
      /// <summary>
      /// status is also a raw uint; none of the enums above constrains it.
      /// </summary>
      private uint? _status;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint status {
        get { return _status ?? default(uint); }
        set { this._status = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool statusSpecified {
        get { return _status != null; }
        set { if(value == (null == _status)) _status = value ? _status.GetValueOrDefault() : (uint?)null; }
      }
      
      /// <summary>
      /// progress and total are independent; nothing here keeps progress at or below total, so for
      /// example progress 5 with total 3 round-trips unchanged.
      /// </summary>
      private uint? _progress;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint progress {
        get { return _progress ?? default(uint); }
        set { this._progress = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool progressSpecified {
        get { return _progress != null; }
        // Setting progressSpecified true on an absent field stores 0, so the task then reports
        // progress 0 explicitly rather than none.
        set { if(value == (null == _progress)) _progress = value ? _progress.GetValueOrDefault() : (uint?)null; }
      }
      
      private uint? _total;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint total {
        get { return _total ?? default(uint); }
        set { this._total = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool totalSpecified {
        get { return _total != null; }
        set { if(value == (null == _total)) _total = value ? _total.GetValueOrDefault() : (uint?)null; }
      }
      
      /// <summary>
      /// Unsigned, so gold_num cannot go negative; the getter reports 0 both when the field is
      /// absent and when it was sent as 0.
      /// </summary>
      private uint? _gold_num;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint gold_num {
        get { return _gold_num ?? default(uint); }
        set { this._gold_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gold_numSpecified {
        get { return _gold_num != null; }
        set { if(value == (null == _gold_num)) _gold_num = value ? _gold_num.GetValueOrDefault() : (uint?)null; }
      }
      
      /// <summary>
      /// go_url is stored like any other string; this class neither parses nor validates it.
      /// </summary>
      private string _go_url;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"go_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string go_url {
        get { return _go_url; }
        set { this._go_url = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool go_urlSpecified {
        get { return _go_url != null; }
        // Example: setting go_urlSpecified true on null gives ""; setting it false then returns
        // null, so the field is skipped.
        set { if(value == (null == _go_url)) _go_url = value ? (_go_url ?? "") : (string)null; }
      }
      
      /// <summary>
      /// Each message instance keeps its own extension object, so unknown fields read into one
      /// instance are written out again only from that instance.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
