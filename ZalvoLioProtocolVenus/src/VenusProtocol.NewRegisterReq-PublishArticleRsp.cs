/*
 * Defines the protobuf-net message contracts for registration, articles with picture tags and
 * answers, wall posts, person entries and presents. Each is a plain property bag that ProtoBuf
 * serializes by the numeric tag on its ProtoMember attribute. Each optional scalar sits in a
 * nullable backing field, so "never set" and "set to zero" stay distinct. Its companion Specified
 * property reports that presence to the serializer, which writes only present members. Repeated
 * members are read-only lists the serializer fills in place, nested messages are references where
 * null means absent, and each class keeps its own store for unknown tags so they survive a
 * read-then-write round trip.
 */
namespace ZalvoLio.Protocol.Venus
{
  /// <summary>
  /// Message with two optional members: an opaque byte buffer at tag 1 and a nested AllUserInfo at
  /// tag 2. Both are reference types, so presence is just non-null and no nullable wrapper is
  /// needed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewRegisterReq")]
  public class NewRegisterReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets the serializer create an empty instance before filling
    /// members from the stream; both members start out null, that is, absent.
    /// </summary>
    public NewRegisterReq() {}
    /// <summary>
    /// The setter stores the caller's array reference without copying, so changing that array
    /// afterwards changes what gets serialized from this message.
    /// </summary>
    private byte[] _reserved_buf;
    /// <summary>
    /// Tag 1 is this member's identity on the wire. Renaming the property is harmless, but changing
    /// the number breaks compatibility with peers that still use the old one. The default format
    /// writes the bytes as a length-delimited field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get {return _reserved_buf;}
      set {_reserved_buf = value;}
    }
      
    /// <summary>
    /// protobuf-net consults a property named after a member with Specified appended to decide
    /// whether to write that member. XmlIgnore and Browsable(false) keep this flag out of XML
    /// output and designer property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      // For a reference member, presence is simply non-null, so an empty array of length 0 still
      // counts as present and is written as a zero-length field.
      get {return this.reserved_buf != null;}
      set
      {
        // Acts only when the request differs from the current state. Setting false on a non-null
        // buffer makes false == false hold, so the field becomes null. Setting true on a null
        // buffer assigns this.reserved_buf, which is still null, so the member stays absent; only
        // assigning a real array makes it present.
        if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null;
      }
    }

    /// <summary>
    /// Nested message reference. Null means nothing is written for tag 2, and DefaultValue(null)
    /// matches that initial state.
    /// </summary>
    private ZalvoLio.Protocol.Venus.AllUserInfo _user_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ZalvoLio.Protocol.Venus.AllUserInfo user_info
    {
      get {return _user_info;}
      set {_user_info = value;}
    }
  
    /// <summary>
    /// Lazily created store for fields whose tags this class does not declare. Data from a newer
    /// contract is kept here and written back out when this instance is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation. With createIfMissing false it returns the existing
    /// store, or null if none exists, without allocating; with true it creates the store on first
    /// use through the ref to extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response carrying an opaque buffer plus three optional numbers at tags 2 to 4. Unlike the
  /// request, these are value types, so each uses a nullable backing field to track presence.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewRegisterRsp")]
  public class NewRegisterRsp : global::ProtoBuf.IExtensible
  {
    public NewRegisterRsp() {}
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      // Same opaque tag-1 buffer as in the request; this class neither reads nor interprets its
      // contents.
      get {return _reserved_buf;}
      set {_reserved_buf = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get {return this.reserved_buf != null;}
      set
      {
        if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null;
      }
    }

    /// <summary>
    /// Null means tag 2 never arrived or was never assigned. A non-null 0 is an explicit zero and
    /// is still written.
    /// </summary>
    private ulong? _inner_id;
    /// <summary>
    /// TwosComplement on an unsigned 64-bit value is a plain varint: 300 encodes as the two bytes
    /// 0xAC 0x02, and values of 2^63 or more need the full 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id
    {
      // An absent member reads as 0, which cannot be told apart from a real zero unless
      // inner_idSpecified is checked first.
      get {return _inner_id ?? default(ulong);}
      // Any assignment, including 0, marks the member present; the only way back to absent is
      // setting inner_idSpecified to false.
      set {_inner_id = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool inner_idSpecified
    {
      // Checks the backing field rather than the property, because the property's getter never
      // returns null.
      get {return this._inner_id != null;}
      set
      {
        // Setting true while absent makes true == true hold, so the field gets this.inner_id, the
        // default 0, and an explicit zero becomes present. Setting false while present clears the
        // field to null. A request that matches the current state changes nothing, so an existing
        // value is never overwritten by 0.
        if (value == (this._inner_id == null)) this._inner_id = value ? this.inner_id : (ulong?)null;
      }
    }

    private int? _register_type;
    /// <summary>
    /// A signed int with TwosComplement is sign-extended to 64 bits before varint encoding, so -1
    /// takes 10 bytes while 1 takes one. ZigZag encoding is not used here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"register_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int register_type
    {
      // Absent reads as 0, so a 0 from this getter alone does not show whether register_type
      // arrived.
      get {return _register_type ?? default(int);}
      set {_register_type = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool register_typeSpecified
    {
      get {return this._register_type != null;}
      set
      {
        if (value == (this._register_type == null)) this._register_type = value ? this.register_type : (int?)null;
      }
    }

    private long? _timestamp;
    /// <summary>
    /// A signed 64-bit count whose unit this class does not fix. The same varint rule applies, so
    /// any negative value costs 10 bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get {return _timestamp ?? default(long);}
      set {_timestamp = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get {return this._timestamp != null;}
      set
      {
        if (value == (this._timestamp == null)) this._timestamp = value ? this.timestamp : (long?)null;
      }
    }
  
    /// <summary>
    /// The unknown-field store belongs to this instance alone and is not shared with other
    /// instances.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Article body: text, a picture reference, the tags placed on that picture, and answer fields.
  /// The strings at tags 1, 2, 4 and 5 are present when non-null, the tag list is repeated, and the
  /// character count is a nullable int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalArticle")]
  public class NormalArticle : global::ProtoBuf.IExtensible
  {
    public NormalArticle() {}
    /// <summary>
    /// Strings are written as UTF-8 length-delimited fields. An empty string is non-null, so it is
    /// still written, with length 0.
    /// </summary>
    private string _content;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get {return _content;}
      set {_content = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      get {return this.content != null;}
      set
      {
        // As with the byte buffers, setting contentSpecified to true cannot create a value,
        // because it copies the current null back into the field. Only false has an effect,
        // clearing a present string.
        if (value == (this._content == null)) this._content = value ? this.content : (string)null;
      }
    }

    private string _picture_url;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"picture_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string picture_url
    {
      // A plain string that this class neither validates nor loads.
      get {return _picture_url;}
      set {_picture_url = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool picture_urlSpecified
    {
      get {return this.picture_url != null;}
      set
      {
        if (value == (this._picture_url == null)) this._picture_url = value ? this.picture_url : (string)null;
      }
    }

    /// <summary>
    /// Readonly and created up front, so the list is never null and callers add items rather than
    /// replace the list. protobuf-net appends decoded items to this existing list, so merging data
    /// into an instance that already holds tags adds to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PictureTag> _picture_tag_list = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PictureTag>();
    /// <summary>
    /// There is no IsRequired or Specified companion. A repeated member is written once per
    /// element, in list order, and an empty list writes nothing, so an empty list and an absent one
    /// look the same on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"picture_tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PictureTag> picture_tag_list
    {
      // Getter only, so the serializer and callers both work through this one list instance.
      get { return _picture_tag_list; }
    }
  

    private string _correct_answer;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"correct_answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string correct_answer
    {
      get {return _correct_answer;}
      set {_correct_answer = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool correct_answerSpecified
    {
      get {return this.correct_answer != null;}
      set
      {
        if (value == (this._correct_answer == null)) this._correct_answer = value ? this.correct_answer : (string)null;
      }
    }

    /// <summary>
    /// Each answer member is independent. Nothing here checks that candidate_answer relates to
    /// correct_answer, or that answer_character_num matches the length of either.
    /// </summary>
    private string _candidate_answer;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"candidate_answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string candidate_answer
    {
      get {return _candidate_answer;}
      set {_candidate_answer = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool candidate_answerSpecified
    {
      get {return this.candidate_answer != null;}
      set
      {
        if (value == (this._candidate_answer == null)) this._candidate_answer = value ? this.candidate_answer : (string)null;
      }
    }

    /// <summary>
    /// The count is carried as an int. Absent reads back as 0, so check
    /// answer_character_numSpecified to tell a missing count from a zero count.
    /// </summary>
    private int? _answer_character_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"answer_character_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int answer_character_num
    {
      get {return _answer_character_num ?? default(int);}
      set {_answer_character_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answer_character_numSpecified
    {
      get {return this._answer_character_num != null;}
      set
      {
        if (value == (this._answer_character_num == null)) this._answer_character_num = value ? this.answer_character_num : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Contract of two optional strings, text at tag 1 and url at tag 2, each present only when
  /// non-null. Nothing requires either one, so an Option with neither set serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Option")]
  public class Option : global::ProtoBuf.IExtensible
  {
    public Option() {}
    private string _text;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get {return _text;}
      set {_text = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool textSpecified
    {
      get {return this.text != null;}
      set
      {
        if (value == (this._text == null)) this._text = value ? this.text : (string)null;
      }
    }

    /// <summary>
    /// Kept as a plain string; no format is checked when it is assigned or read.
    /// </summary>
    private string _url;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string url
    {
      get {return _url;}
      set {_url = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool urlSpecified
    {
      get {return this.url != null;}
      set
      {
        if (value == (this._url == null)) this._url = value ? this.url : (string)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Six optional members mixing unsigned and signed integers, a float and a string. Every numeric
  /// member has its own nullable backing field, so presence is tested member by member.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonInfo")]
  public class PersonInfo : global::ProtoBuf.IExtensible
  {
    public PersonInfo() {}
    private ulong? _inner_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong inner_id
    {
      get {return _inner_id ?? default(ulong);}
      set {_inner_id = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool inner_idSpecified
    {
      get {return this._inner_id != null;}
      set
      {
        if (value == (this._inner_id == null)) this._inner_id = value ? this.inner_id : (ulong?)null;
      }
    }

    private long? _timestamp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get {return _timestamp ?? default(long);}
      set {_timestamp = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get {return this._timestamp != null;}
      set
      {
        if (value == (this._timestamp == null)) this._timestamp = value ? this.timestamp : (long?)null;
      }
    }

    private float? _distance;
    /// <summary>
    /// Floats are always written as 4-byte fixed32 fields, and FixedSize states that; a float
    /// cannot use a varint format. For example, 1.5f goes on the wire as the bytes 00 00 C0 3F,
    /// little-endian 0x3FC00000.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float distance
    {
      // An absent distance reads as 0.0f. The setter does no checking, so NaN or negative values
      // are stored and sent as given.
      get {return _distance ?? default(float);}
      set {_distance = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool distanceSpecified
    {
      get {return this._distance != null;}
      set
      {
        // Setting distanceSpecified to true while absent stores 0.0f and makes the member present,
        // so that zero is then written even though it equals the default.
        if (value == (this._distance == null)) this._distance = value ? this.distance : (float?)null;
      }
    }

    private int? _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get {return _type ?? default(int);}
      set {_type = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get {return this._type != null;}
      set
      {
        if (value == (this._type == null)) this._type = value ? this.type : (int?)null;
      }
    }

    /// <summary>
    /// Unsigned, so decrementing 0 in caller code wraps to 18446744073709551615 in an unchecked
    /// context instead of going negative.
    /// </summary>
    private ulong? _flower_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong flower_num
    {
      get {return _flower_num ?? default(ulong);}
      set {_flower_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flower_numSpecified
    {
      get {return this._flower_num != null;}
      set
      {
        if (value == (this._flower_num == null)) this._flower_num = value ? this.flower_num : (ulong?)null;
      }
    }

    /// <summary>
    /// A string here, while PresentInfo carries its name as bytes, so moving a name between them
    /// requires an explicit encoding step.
    /// </summary>
    private string _present_name;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"present_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string present_name
    {
      get {return _present_name;}
      set {_present_name = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool present_nameSpecified
    {
      get {return this.present_name != null;}
      set
      {
        if (value == (this._present_name == null)) this._present_name = value ? this.present_name : (string)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One tag on a picture: a kind, a name, a position as two floats, and an int at tag 5.
  /// NormalArticle and PublishArticleReq each hold a list of these.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PictureTag")]
  public class PictureTag : global::ProtoBuf.IExtensible
  {
    public PictureTag() {}
    private int? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get {return _type ?? default(int);}
      set {_type = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get {return this._type != null;}
      set
      {
        if (value == (this._type == null)) this._type = value ? this.type : (int?)null;
      }
    }

    private string _tag_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tag_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tag_name
    {
      get {return _tag_name;}
      set {_tag_name = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tag_nameSpecified
    {
      get {return this.tag_name != null;}
      set
      {
        if (value == (this._tag_name == null)) this._tag_name = value ? this.tag_name : (string)null;
      }
    }

    /// <summary>
    /// Stored as given with no range check, so 150 or -5 round-trips unchanged. As fixed32 it
    /// always costs 5 bytes: one key byte for tag 3 plus four data bytes.
    /// </summary>
    private float? _x_percent;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x_percent
    {
      get {return _x_percent ?? default(float);}
      set {_x_percent = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool x_percentSpecified
    {
      get {return this._x_percent != null;}
      set
      {
        if (value == (this._x_percent == null)) this._x_percent = value ? this.x_percent : (float?)null;
      }
    }

    private float? _y_percent;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y_percent
    {
      get {return _y_percent ?? default(float);}
      set {_y_percent = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool y_percentSpecified
    {
      get {return this._y_percent != null;}
      set
      {
        if (value == (this._y_percent == null)) this._y_percent = value ? this.y_percent : (float?)null;
      }
    }

    /// <summary>
    /// An int at tag 5 with the same sign-extended varint encoding, so a negative value costs 10
    /// bytes.
    /// </summary>
    private int? _postion;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"postion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int postion
    {
      get {return _postion ?? default(int);}
      set {_postion = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool postionSpecified
    {
      get {return this._postion != null;}
      set
      {
        if (value == (this._postion == null)) this._postion = value ? this.postion : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with the opaque buffer at tag 1, an int type, a latitude and longitude pair as floats,
  /// and an unsigned count; every member is optional and independent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PostOnWallReq")]
  public class PostOnWallReq : global::ProtoBuf.IExtensible
  {
    public PostOnWallReq() {}
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get {return _reserved_buf;}
      set {_reserved_buf = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get {return this.reserved_buf != null;}
      set
      {
        if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null;
      }
    }

    private int? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get {return _type ?? default(int);}
      set {_type = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get {return this._type != null;}
      set
      {
        if (value == (this._type == null)) this._type = value ? this.type : (int?)null;
      }
    }

    /// <summary>
    /// A float keeps 24 significant bits, so near a magnitude of 100 adjacent representable values
    /// are 2^-17, about 0.0000076, apart. Finer coordinates are rounded when converted to float.
    /// </summary>
    private float? _latitude;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float latitude
    {
      get {return _latitude ?? default(float);}
      set {_latitude = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool latitudeSpecified
    {
      get {return this._latitude != null;}
      set
      {
        if (value == (this._latitude == null)) this._latitude = value ? this.latitude : (float?)null;
      }
    }

    /// <summary>
    /// Latitude and longitude have separate presence flags, so a message can carry one without the
    /// other; nothing here pairs them.
    /// </summary>
    private float? _longitude;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float longitude
    {
      get {return _longitude ?? default(float);}
      set {_longitude = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool longitudeSpecified
    {
      get {return this._longitude != null;}
      set
      {
        if (value == (this._longitude == null)) this._longitude = value ? this.longitude : (float?)null;
      }
    }

    private ulong? _flower_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong flower_num
    {
      get {return _flower_num ?? default(ulong);}
      set {_flower_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flower_numSpecified
    {
      get {return this._flower_num != null;}
      set
      {
        if (value == (this._flower_num == null)) this._flower_num = value ? this.flower_num : (ulong?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response with the opaque buffer and a single int at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PostOnWallRsp")]
  public class PostOnWallRsp : global::ProtoBuf.IExtensible
  {
    public PostOnWallRsp() {}
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get {return _reserved_buf;}
      set {_reserved_buf = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get {return this.reserved_buf != null;}
      set
      {
        if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null;
      }
    }

    /// <summary>
    /// A signed 32-bit int, unlike the long timestamp members elsewhere in these contracts, so its
    /// range stops at 2,147,483,647. A long value must be converted before it can be assigned.
    /// </summary>
    private int? _next_post_timestamp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"next_post_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int next_post_timestamp
    {
      get {return _next_post_timestamp ?? default(int);}
      set {_next_post_timestamp = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_post_timestampSpecified
    {
      get {return this._next_post_timestamp != null;}
      set
      {
        if (value == (this._next_post_timestamp == null)) this._next_post_timestamp = value ? this.next_post_timestamp : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Describes one present: an unsigned id and type, a byte-array name and picture reference, three
  /// uint amounts and two long counts. PresentListItem and PresentReceivedItem both embed it by
  /// reference.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PresentInfo")]
  public class PresentInfo : global::ProtoBuf.IExtensible
  {
    public PresentInfo() {}
    /// <summary>
    /// A ulong at tag 1; absent reads as 0, so check idSpecified before treating 0 as a real value.
    /// </summary>
    private ulong? _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id
    {
      get {return _id ?? default(ulong);}
      set {_id = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get {return this._id != null;}
      set
      {
        if (value == (this._id == null)) this._id = value ? this.id : (ulong?)null;
      }
    }

    private uint? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      // A uint rather than an int, so its varint never exceeds 5 bytes, unlike the signed type
      // members elsewhere.
      get {return _type ?? default(uint);}
      set {_type = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get {return this._type != null;}
      set
      {
        if (value == (this._type == null)) this._type = value ? this.type : (uint?)null;
      }
    }

    /// <summary>
    /// The name is carried as raw bytes rather than a string, so no text encoding is applied or
    /// checked; reading it as text needs an encoding chosen by the caller.
    /// </summary>
    private byte[] _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] name
    {
      get {return _name;}
      set {_name = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get {return this.name != null;}
      set
      {
        if (value == (this._name == null)) this._name = value ? this.name : (byte[])null;
      }
    }

    /// <summary>
    /// Unsigned 32-bit varint: 1 byte for 0 to 127, up to 5 bytes for 2^28 and above.
    /// </summary>
    private uint? _show_price;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"show_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint show_price
    {
      get {return _show_price ?? default(uint);}
      set {_show_price = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_priceSpecified
    {
      get {return this._show_price != null;}
      set
      {
        if (value == (this._show_price == null)) this._show_price = value ? this.show_price : (uint?)null;
      }
    }

    /// <summary>
    /// Separate from show_price; the setters do not relate the two, so either may be larger.
    /// </summary>
    private uint? _real_price;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"real_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint real_price
    {
      get {return _real_price ?? default(uint);}
      set {_real_price = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool real_priceSpecified
    {
      get {return this._real_price != null;}
      set
      {
        if (value == (this._real_price == null)) this._real_price = value ? this.real_price : (uint?)null;
      }
    }

    private uint? _coin_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint coin_num
    {
      get {return _coin_num ?? default(uint);}
      set {_coin_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_numSpecified
    {
      get {return this._coin_num != null;}
      set
      {
        if (value == (this._coin_num == null)) this._coin_num = value ? this.coin_num : (uint?)null;
      }
    }

    private byte[] _pic_url;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pic_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] pic_url
    {
      get {return _pic_url;}
      set {_pic_url = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pic_urlSpecified
    {
      get {return this.pic_url != null;}
      set
      {
        if (value == (this._pic_url == null)) this._pic_url = value ? this.pic_url : (byte[])null;
      }
    }

    private long? _total_num;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long total_num
    {
      get {return _total_num ?? default(long);}
      set {_total_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_numSpecified
    {
      get {return this._total_num != null;}
      set
      {
        if (value == (this._total_num == null)) this._total_num = value ? this.total_num : (long?)null;
      }
    }

    /// <summary>
    /// No check ties rest_num to total_num, so a rest larger than the total, or a negative one, is
    /// stored and sent as given.
    /// </summary>
    private long? _rest_num;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rest_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long rest_num
    {
      get {return _rest_num ?? default(long);}
      set {_rest_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rest_numSpecified
    {
      get {return this._rest_num != null;}
      set
      {
        if (value == (this._rest_num == null)) this._rest_num = value ? this.rest_num : (long?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a PresentInfo with a time window and a display position. info is a nested reference; the
  /// rest are nullable numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PresentListItem")]
  public class PresentListItem : global::ProtoBuf.IExtensible
  {
    public PresentListItem() {}
    /// <summary>
    /// Null leaves tag 1 out entirely. A non-null PresentInfo is written as a length-delimited
    /// submessage even if none of its own members are present, giving a zero-length payload.
    /// </summary>
    private ZalvoLio.Protocol.Venus.PresentInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ZalvoLio.Protocol.Venus.PresentInfo info
    {
      get {return _info;}
      set {_info = value;}
    }

    /// <summary>
    /// Unsigned 32-bit, so it cannot hold negative values, and its unit is not defined here. No
    /// check keeps begin_time at or below end_time.
    /// </summary>
    private uint? _begin_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"begin_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint begin_time
    {
      get {return _begin_time ?? default(uint);}
      set {_begin_time = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool begin_timeSpecified
    {
      get {return this._begin_time != null;}
      set
      {
        if (value == (this._begin_time == null)) this._begin_time = value ? this.begin_time : (uint?)null;
      }
    }

    private uint? _end_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_time
    {
      get {return _end_time ?? default(uint);}
      set {_end_time = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool end_timeSpecified
    {
      get {return this._end_time != null;}
      set
      {
        if (value == (this._end_time == null)) this._end_time = value ? this.end_time : (uint?)null;
      }
    }

    private int? _show_pos;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"show_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_pos
    {
      get {return _show_pos ?? default(int);}
      set {_show_pos = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_posSpecified
    {
      get {return this._show_pos != null;}
      set
      {
        if (value == (this._show_pos == null)) this._show_pos = value ? this.show_pos : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a PresentInfo reference with an int count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PresentReceivedItem")]
  public class PresentReceivedItem : global::ProtoBuf.IExtensible
  {
    public PresentReceivedItem() {}
    private ZalvoLio.Protocol.Venus.PresentInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ZalvoLio.Protocol.Venus.PresentInfo info
    {
      get {return _info;}
      set {_info = value;}
    }

    /// <summary>
    /// Signed, so a negative count can be stored and would be sent as a 10-byte varint.
    /// </summary>
    private int? _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get {return _num ?? default(int);}
      set {_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numSpecified
    {
      get {return this._num != null;}
      set
      {
        if (value == (this._num == null)) this._num = value ? this.num : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four optional members led by an unsigned tid at tag 1. coin_num here is a signed int while
  /// PresentInfo's coin_num is uint, so copying between them needs an explicit cast, which changes
  /// values that are negative or above 2,147,483,647.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PresentStatus")]
  public class PresentStatus : global::ProtoBuf.IExtensible
  {
    public PresentStatus() {}
    private ulong? _tid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong tid
    {
      get {return _tid ?? default(ulong);}
      set {_tid = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tidSpecified
    {
      get {return this._tid != null;}
      set
      {
        if (value == (this._tid == null)) this._tid = value ? this.tid : (ulong?)null;
      }
    }

    private int? _coin_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"coin_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_num
    {
      get {return _coin_num ?? default(int);}
      set {_coin_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_numSpecified
    {
      get {return this._coin_num != null;}
      set
      {
        if (value == (this._coin_num == null)) this._coin_num = value ? this.coin_num : (int?)null;
      }
    }

    /// <summary>
    /// An int whose particular values this class does not define. Absent reads as 0, so check
    /// statusSpecified before treating 0 as a real status.
    /// </summary>
    private int? _status;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get {return _status ?? default(int);}
      set {_status = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get {return this._status != null;}
      set
      {
        if (value == (this._status == null)) this._status = value ? this.status : (int?)null;
      }
    }

    private int? _coin_rate;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"coin_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coin_rate
    {
      get {return _coin_rate ?? default(int);}
      set {_coin_rate = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool coin_rateSpecified
    {
      get {return this._coin_rate != null;}
      set
      {
        if (value == (this._coin_rate == null)) this._coin_rate = value ? this.coin_rate : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Publish request with tags 1 through 12: the buffer, content and picture strings, a picture tag
  /// list, coordinates, several int flags and a type, an answer string and a user_set_answer int.
  /// content, picture_url, picture_tag_list and correct_answer mirror members of NormalArticle but
  /// at different tag numbers, so bytes written as one type do not decode correctly as the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PublishArticleReq")]
  public class PublishArticleReq : global::ProtoBuf.IExtensible
  {
    public PublishArticleReq() {}
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get {return _reserved_buf;}
      set {_reserved_buf = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get {return this.reserved_buf != null;}
      set
      {
        if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null;
      }
    }

    private string _content;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get {return _content;}
      set {_content = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      get {return this.content != null;}
      set
      {
        if (value == (this._content == null)) this._content = value ? this.content : (string)null;
      }
    }

    private string _picture_url;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"picture_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string picture_url
    {
      get {return _picture_url;}
      set {_picture_url = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool picture_urlSpecified
    {
      get {return this.picture_url != null;}
      set
      {
        if (value == (this._picture_url == null)) this._picture_url = value ? this.picture_url : (string)null;
      }
    }

    /// <summary>
    /// Same in-place list as in NormalArticle, here at tag 4. To copy tags from an article, add
    /// them with AddRange, since the property cannot be reassigned.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PictureTag> _picture_tag_list = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PictureTag>();
    [global::ProtoBuf.ProtoMember(4, Name=@"picture_tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PictureTag> picture_tag_list
    {
      get { return _picture_tag_list; }
    }
  

    private float? _latitude;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float latitude
    {
      get {return _latitude ?? default(float);}
      set {_latitude = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool latitudeSpecified
    {
      get {return this._latitude != null;}
      set
      {
        if (value == (this._latitude == null)) this._latitude = value ? this.latitude : (float?)null;
      }
    }

    private float? _longitude;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float longitude
    {
      get {return _longitude ?? default(float);}
      set {_longitude = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool longitudeSpecified
    {
      get {return this._longitude != null;}
      set
      {
        if (value == (this._longitude == null)) this._longitude = value ? this.longitude : (float?)null;
      }
    }

    /// <summary>
    /// The status members at tags 7 to 9 are plain ints, not bools. Any value can be sent, and this
    /// class gives no meaning to particular numbers.
    /// </summary>
    private int? _lock_head_pic_status;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lock_head_pic_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lock_head_pic_status
    {
      get {return _lock_head_pic_status ?? default(int);}
      set {_lock_head_pic_status = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lock_head_pic_statusSpecified
    {
      get {return this._lock_head_pic_status != null;}
      set
      {
        if (value == (this._lock_head_pic_status == null)) this._lock_head_pic_status = value ? this.lock_head_pic_status : (int?)null;
      }
    }

    private int? _anonymous_publish_status;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"anonymous_publish_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int anonymous_publish_status
    {
      get {return _anonymous_publish_status ?? default(int);}
      set {_anonymous_publish_status = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool anonymous_publish_statusSpecified
    {
      get {return this._anonymous_publish_status != null;}
      set
      {
        if (value == (this._anonymous_publish_status == null)) this._anonymous_publish_status = value ? this.anonymous_publish_status : (int?)null;
      }
    }

    private int? _one_day_expired_status;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"one_day_expired_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int one_day_expired_status
    {
      get {return _one_day_expired_status ?? default(int);}
      set {_one_day_expired_status = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool one_day_expired_statusSpecified
    {
      get {return this._one_day_expired_status != null;}
      set
      {
        if (value == (this._one_day_expired_status == null)) this._one_day_expired_status = value ? this.one_day_expired_status : (int?)null;
      }
    }

    private int? _type;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get {return _type ?? default(int);}
      set {_type = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get {return this._type != null;}
      set
      {
        if (value == (this._type == null)) this._type = value ? this.type : (int?)null;
      }
    }

    private string _correct_answer;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"correct_answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string correct_answer
    {
      get {return _correct_answer;}
      set {_correct_answer = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool correct_answerSpecified
    {
      get {return this.correct_answer != null;}
      set
      {
        if (value == (this._correct_answer == null)) this._correct_answer = value ? this.correct_answer : (string)null;
      }
    }

    /// <summary>
    /// An int, independent of correct_answer; nothing checks that one is set when the other is.
    /// </summary>
    private int? _user_set_answer;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"user_set_answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int user_set_answer
    {
      get {return _user_set_answer ?? default(int);}
      set {_user_set_answer = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_set_answerSpecified
    {
      get {return this._user_set_answer != null;}
      set
      {
        if (value == (this._user_set_answer == null)) this._user_set_answer = value ? this.user_set_answer : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response with the buffer, an unsigned article_id at tag 2 and an int star_num at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PublishArticleRsp")]
  public class PublishArticleRsp : global::ProtoBuf.IExtensible
  {
    public PublishArticleRsp() {}
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get {return _reserved_buf;}
      set {_reserved_buf = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get {return this.reserved_buf != null;}
      set
      {
        if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null;
      }
    }

    /// <summary>
    /// A 0 from the getter may mean no id arrived; check article_idSpecified before relying on it.
    /// </summary>
    private ulong? _article_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id
    {
      get {return _article_id ?? default(ulong);}
      set {_article_id = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified
    {
      get {return this._article_id != null;}
      set
      {
        if (value == (this._article_id == null)) this._article_id = value ? this.article_id : (ulong?)null;
      }
    }

    private int? _star_num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star_num
    {
      // Absent and an explicit zero both read as 0 here; only star_numSpecified tells them apart.
      get {return _star_num ?? default(int);}
      set {_star_num = value;}
    }
      
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool star_numSpecified
    {
      get {return this._star_num != null;}
      set
      {
        if (value == (this._star_num == null)) this._star_num = value ? this.star_num : (int?)null;
      }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
