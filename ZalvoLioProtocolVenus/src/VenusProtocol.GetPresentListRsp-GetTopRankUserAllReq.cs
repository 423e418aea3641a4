/*
 * Defines request and response messages that protobuf-net reads and writes, mapping numbered wire
 * fields onto public properties. Every message puts a length-delimited reserved_buf at field 1,
 * then its own scalars, nested messages or repeated lists at field 2 onward. Scalars live in
 * nullable backing fields, so "never set" and "set to zero" stay distinct, and a paired Specified
 * property exposes that state to the serializer and lets callers clear it. Repeated fields are
 * get-only lists created with the object, so deserialization fills them in place. Each class also
 * keeps an extension object through IExtensible, where protobuf-net stores undeclared field
 * numbers so they are written back out on re-serialization.
 */
namespace ZalvoLio.Protocol.Venus
{
    #region Messages
    /// <summary>
    /// Response pairing a 64-bit version with a repeated present_list. A response whose bytes lack
    /// field 2 leaves version at 0 with versionSpecified false, so code that must tell "no version"
    /// from version 0 has to test versionSpecified rather than the value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetPresentListRsp")]
    public class GetPresentListRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// By default protobuf-net builds an instance through this parameterless constructor before
        /// it fills fields from the stream, so giving it required parameters would stop
        /// deserialization.
        /// </summary>
        public GetPresentListRsp() {}
        
        /// <summary>
        /// DataFormat.Default on a byte array writes a length prefix and then the raw bytes. A
        /// 3-byte buffer costs 1 tag byte (0x0A) + 1 length byte + 3 data bytes = 5 bytes, and a
        /// null buffer writes nothing at all.
        /// </summary>
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        /// <summary>
        /// Presence here is a null test on the array itself. An empty array counts as present and
        /// is written as the tag plus a zero length (2 bytes), which is not the same on the wire as
        /// leaving it null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            // Only false does anything: it clears the buffer so field 1 is skipped on write.
            // Assigning true cannot create a value, so the only way to mark the field present is
            // to assign a non-null array.
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Nullable so that absent and zero stay apart. The getter folds null to 0, but
        /// versionSpecified stays false until a value is assigned or read from the wire.
        /// </summary>
        private ulong? _version;
        /// <summary>
        /// TwosComplement on an unsigned 64-bit value is a plain varint. Version 1 takes one byte
        /// after the tag 0x10, while any value of 2^63 or more needs the full 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong version
        {
            get { return _version ?? default(ulong); }
            // Assigning any value, including 0, makes the field present, so a 0 assigned here is
            // written explicitly rather than omitted.
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return this._version != null; }
            // Clearing through versionSpecified = false is the only way to make the field absent
            // again once it has been assigned.
            set { if (!value) this._version = null; }
        }
        /// <summary>
        /// Readonly and get-only, so protobuf-net appends one decoded PresentListItem per
        /// occurrence of field 3 to this existing list. Deserializing into an object that already
        /// holds items keeps those items and adds the new ones after them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PresentListItem> _present_list = new global::System.Collections.Generic.List<PresentListItem>();
        /// <summary>
        /// A repeated message field: each element is written as its own length-delimited field 3.
        /// An empty list writes nothing, which a reader cannot tell apart from a list that was
        /// never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"present_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PresentListItem> present_list
        {
            get { return _present_list; }
        }
        /// <summary>
        /// Starts null and is created on demand by Extensible.GetExtensionObject when
        /// createIfMissing is true. It holds the bytes of any field numbers this class does not
        /// declare, so they survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through IExtensible. With
        /// createIfMissing false it returns the current object, which is null if no unknown field
        /// was ever stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request naming an account by inner_id and a window by begin_idx and num, all optional. An
    /// unset begin_idx or num reads as 0 locally but is omitted from the bytes, so the receiver
    /// sees an absent field rather than an explicit 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetPresentReceivedListReq")]
    public class GetPresentReceivedListReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Needed by protobuf-net to create the object before filling its fields during
        /// deserialization.
        /// </summary>
        public GetPresentReceivedListReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Presence is tracked separately from the value, so inner_idSpecified is the only reliable
        /// way to tell whether an id was given.
        /// </summary>
        private ulong? _inner_id;
        /// <summary>
        /// ulong varint at field 2. An inner_id of 300 is written as tag 0x10 followed by the two
        /// bytes 0xAC 0x02, since 300 splits into the 7-bit groups 44 and 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong inner_id
        {
            get { return _inner_id ?? default(ulong); }
            set { _inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool inner_idSpecified
        {
            get { return this._inner_id != null; }
            set { if (!value) this._inner_id = null; }
        }

        /// <summary>
        /// An int that stays unset reads as 0 through begin_idx, so checking begin_idxSpecified is
        /// required before treating 0 as a deliberate start position.
        /// </summary>
        private int? _begin_idx;
        /// <summary>
        /// ProtoMemberAttribute and ProtoMember are the same attribute type, so mixing them in one
        /// class changes nothing. An int with TwosComplement is an int32 varint: negatives are
        /// sign-extended to 64 bits and take 10 bytes. begin_idx = -1 therefore costs 11 bytes with
        /// its tag, while begin_idx = 20 costs 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_idx
        {
            get { return _begin_idx ?? default(int); }
            set { _begin_idx = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_idxSpecified
        {
            get { return this._begin_idx != null; }
            set { if (!value) this._begin_idx = null; }
        }

        /// <summary>
        /// Same encoding as begin_idx but at field 4. The two clear independently: numSpecified =
        /// false drops only field 4 while begin_idx is still written.
        /// </summary>
        private int? _num;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return this._num != null; }
            // Assigning false here leaves begin_idx, inner_id and reserved_buf untouched.
            set { if (!value) this._num = null; }
        }
        /// <summary>
        /// Holds unknown fields for this message only; each message instance keeps its own
        /// extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with a total count, the start index of the returned slice and PresentReceivedItem
    /// entries. Its field numbers differ from GetPresentReceivedListReq (total_num is 2 here,
    /// inner_id is 2 there), so bytes of one decoded as the other would land in the wrong
    /// properties.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetPresentReceivedListRsp")]
    public class GetPresentReceivedListRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required by protobuf-net to instantiate the response before populating it.
        /// </summary>
        public GetPresentReceivedListRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Presence matters for a count. A response without field 2 gives total_num 0 with
        /// total_numSpecified false, while one that states 0 gives 0 with true.
        /// </summary>
        private int? _total_num;
        /// <summary>
        /// int32 varint, so a total_num of 1000 takes 2 bytes after the tag 0x10, and a negative
        /// value would take 10.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_num
        {
            get { return _total_num ?? default(int); }
            set { _total_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_numSpecified
        {
            get { return this._total_num != null; }
            set { if (!value) this._total_num = null; }
        }

        /// <summary>
        /// Independent of total_num and of the list length. Nothing in this class checks that
        /// cur_begin_idx plus present_list.Count stays within total_num.
        /// </summary>
        private int? _cur_begin_idx;
        /// <summary>
        /// Field 3, tag 0x18. An unset value is omitted, so a reader cannot tell whether the sender
        /// meant index 0 or sent no index without consulting cur_begin_idxSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"cur_begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx ?? default(int); }
            set { _cur_begin_idx = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cur_begin_idxSpecified
        {
            get { return this._cur_begin_idx != null; }
            set { if (!value) this._cur_begin_idx = null; }
        }
        /// <summary>
        /// Filled in place during deserialization; code reusing one response object across reads
        /// sees items from earlier reads followed by the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PresentReceivedItem> _present_list = new global::System.Collections.Generic.List<PresentReceivedItem>();
        /// <summary>
        /// Each PresentReceivedItem is a separate length-delimited field 4 entry, and readers
        /// accept those entries even when they are interleaved with fields 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"present_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PresentReceivedItem> present_list
        {
            get { return _present_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request whose only payload besides reserved_buf is a list of 64-bit ids. With both left
    /// empty it serializes to zero bytes, which is still a valid protobuf message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRandomGreetingReq")]
    public class GetRandomGreetingReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net uses to create the request during
        /// deserialization.
        /// </summary>
        public GetRandomGreetingReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// No de-duplication: adding the same id twice sends it twice, and list order is the order
        /// written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _has_used_ids = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Repeated ulong without IsPacked, so each id is written as its own varint under tag 0x10.
        /// Ids 1, 2, 3 take 6 bytes this way, where a packed encoding would take 5 (tag, length,
        /// three values).
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"has_used_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> has_used_ids
        {
            get { return _has_used_ids; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response holding one optional GreetingInfo in msg.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRandomGreetingRsp")]
    public class GetRandomGreetingRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required by protobuf-net to create the response before populating it.
        /// </summary>
        public GetRandomGreetingRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Starts null, and a response lacking field 2 leaves it null, so readers need a null check
        /// before touching msg's members.
        /// </summary>
        private GreetingInfo _msg = null;
        /// <summary>
        /// Nested message written length-delimited at field 2 only when non-null. If field 2 occurs
        /// more than once in the stream, protobuf merge rules combine the later occurrence into the
        /// same GreetingInfo instead of replacing it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GreetingInfo msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying an optional 32-bit group_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRandomQuestionReq")]
    public class GetRandomQuestionReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetRandomQuestionReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Unset and 0 differ only through group_idSpecified, since the getter returns 0 for both.
        /// </summary>
        private uint? _group_id;
        /// <summary>
        /// uint varint at field 2: values up to 127 take one byte, and the largest uint,
        /// 4294967295, takes 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group_id
        {
            get { return _group_id ?? default(uint); }
            set { _group_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        {
            get { return this._group_id != null; }
            set { if (!value) this._group_id = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response holding one optional QuestionGroup.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRandomQuestionRsp")]
    public class GetRandomQuestionRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetRandomQuestionRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Null until assigned or read; a response without field 2 leaves group null, so callers
        /// must check before use.
        /// </summary>
        private QuestionGroup _group = null;
        /// <summary>
        /// DefaultValue(null) matches the initializer, so a null group is treated as the default
        /// and not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public QuestionGroup group
        {
            get { return _group; }
            set { _group = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request whose only declared field is reserved_buf. With that null the message encodes to
    /// zero bytes, which still parses as a valid message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetReceivedGiftActivityReq")]
    public class GetReceivedGiftActivityReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetReceivedGiftActivityReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response carrying a repeated list of GiftActivity entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetReceivedGiftActivityRsp")]
    public class GetReceivedGiftActivityRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetReceivedGiftActivityRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }
        /// <summary>
        /// Readonly list filled in place; an absent or empty field 2 both leave it with Count 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GiftActivity> _gift_activity_list = new global::System.Collections.Generic.List<GiftActivity>();
        /// <summary>
        /// Each GiftActivity is its own length-delimited field 2 entry, so the list order on the
        /// wire is the order of Add calls.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"gift_activity_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GiftActivity> gift_activity_list
        {
            get { return _gift_activity_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with an optional 32-bit req_num.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRecentVisitorReq")]
    public class GetRecentVisitorReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetRecentVisitorReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// A request built without assigning req_num sends no field 2, not a 0, because the
        /// nullable stays null.
        /// </summary>
        private uint? _req_num;
        /// <summary>
        /// uint varint, so req_num = 20 takes one byte after tag 0x10, and values of 128 or more
        /// take two or more.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"req_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint req_num
        {
            get { return _req_num ?? default(uint); }
            set { _req_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool req_numSpecified
        {
            get { return this._req_num != null; }
            set { if (!value) this._req_num = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with a list of VisitorInfo and two independent counts. Nothing here ties the counts
    /// to the list's Count, so a list of 10 entries can arrive with total_visitor_num 250.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRecentVisitorRsp")]
    public class GetRecentVisitorRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetRecentVisitorRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }
        /// <summary>
        /// Field 2, filled by appending; readers accept the counts at fields 3 and 4 whether they
        /// arrive before or after the list entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VisitorInfo> _visitor_info_list = new global::System.Collections.Generic.List<VisitorInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"visitor_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VisitorInfo> visitor_info_list
        {
            get { return _visitor_info_list; }
        }

        /// <summary>
        /// Each count has its own presence flag, so one can be sent without the other.
        /// </summary>
        private int? _total_visitor_num;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"total_visitor_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_visitor_num
        {
            get { return _total_visitor_num ?? default(int); }
            set { _total_visitor_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_visitor_numSpecified
        {
            get { return this._total_visitor_num != null; }
            set { if (!value) this._total_visitor_num = null; }
        }

        /// <summary>
        /// Field 4, tag 0x20. Like total_visitor_num it is an int32 varint, so a negative value
        /// would cost 10 bytes.
        /// </summary>
        private int? _today_visitor_num;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"today_visitor_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int today_visitor_num
        {
            get { return _today_visitor_num ?? default(int); }
            set { _today_visitor_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool today_visitor_numSpecified
        {
            get { return this._today_visitor_num != null; }
            set { if (!value) this._today_visitor_num = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with four optional int fields. Here begin_idx is field 2 and num field 3, unlike
    /// GetPresentReceivedListReq where they are 3 and 4, so paging code cannot copy field numbers
    /// between the two.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRecommendedArticleReq")]
    public class GetRecommendedArticleReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetRecommendedArticleReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// begin_idx reads 0 both when unset and when set to 0; only begin_idxSpecified
        /// distinguishes them.
        /// </summary>
        private int? _begin_idx;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_idx
        {
            get { return _begin_idx ?? default(int); }
            set { _begin_idx = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_idxSpecified
        {
            get { return this._begin_idx != null; }
            set { if (!value) this._begin_idx = null; }
        }

        /// <summary>
        /// Field 3; clearing numSpecified omits only this field.
        /// </summary>
        private int? _num;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return this._num != null; }
            set { if (!value) this._num = null; }
        }

        /// <summary>
        /// Field 4, tag 0x20, int32 varint; a negative value would take 10 bytes.
        /// </summary>
        private int? _req_flower_num;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"req_flower_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int req_flower_num
        {
            get { return _req_flower_num ?? default(int); }
            set { _req_flower_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool req_flower_numSpecified
        {
            get { return this._req_flower_num != null; }
            set { if (!value) this._req_flower_num = null; }
        }

        /// <summary>
        /// Field 5, tag 0x28; presence is tracked separately from the other three counts.
        /// </summary>
        private int? _req_comment_num;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"req_comment_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int req_comment_num
        {
            get { return _req_comment_num ?? default(int); }
            set { _req_comment_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool req_comment_numSpecified
        {
            get { return this._req_comment_num != null; }
            set { if (!value) this._req_comment_num = null; }
        }
        /// <summary>
        /// Unknown field numbers from a peer, such as a field 6 this class does not declare, are
        /// kept here and re-emitted when the request is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response whose numbering differs from GetPresentReceivedListRsp: here the list is field 2,
    /// total_num 3 and cur_begin_idx 4, while there total_num is 2, cur_begin_idx 3 and the list 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRecommendedArticleRsp")]
    public class GetRecommendedArticleRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetRecommendedArticleRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }
        /// <summary>
        /// Each AuthorArticle is appended as it is decoded, so reusing the object across reads
        /// accumulates entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AuthorArticle> _author_article_list = new global::System.Collections.Generic.List<AuthorArticle>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"author_article_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AuthorArticle> author_article_list
        {
            get { return _author_article_list; }
        }

        /// <summary>
        /// A response without field 3 leaves total_num at 0 with total_numSpecified false.
        /// </summary>
        private int? _total_num;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_num
        {
            get { return _total_num ?? default(int); }
            set { _total_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_numSpecified
        {
            get { return this._total_num != null; }
            set { if (!value) this._total_num = null; }
        }

        /// <summary>
        /// Unset reads as 0; cur_begin_idxSpecified is the only sign of whether the sender gave a
        /// start index.
        /// </summary>
        private int? _cur_begin_idx;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"cur_begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            get { return _cur_begin_idx ?? default(int); }
            set { _cur_begin_idx = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cur_begin_idxSpecified
        {
            get { return this._cur_begin_idx != null; }
            set { if (!value) this._cur_begin_idx = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a single optional int index.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRecommendTagV2Req")]
    public class GetRecommendTagV2Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetRecommendTagV2Req() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Assigning index = 0 makes it present and written as tag 0x10 and byte 0x00, whereas
        /// never assigning it writes nothing.
        /// </summary>
        private int? _index;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index ?? default(int); }
            set { _index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool indexSpecified
        {
            get { return this._index != null; }
            set { if (!value) this._index = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with a list of strings and an optional total. total is a separate field, so it need
    /// not equal tag_list.Count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRecommendTagV2Rsp")]
    public class GetRecommendTagV2Rsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetRecommendTagV2Rsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }
        /// <summary>
        /// Each string is written as UTF-8 with a length prefix under tag 0x12. An empty string
        /// still costs 2 bytes, and a three-letter ASCII tag costs 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _tag_list = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> tag_list
        {
            get { return _tag_list; }
        }

        /// <summary>
        /// int32 varint at field 3; unset and 0 are told apart only through totalSpecified.
        /// </summary>
        private int? _total;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total
        {
            get { return _total ?? default(int); }
            set { _total = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool totalSpecified
        {
            get { return this._total != null; }
            set { if (!value) this._total = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request whose only declared field is reserved_buf; left null, it encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRSAReq")]
    public class GetRSAReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetRSAReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response carrying an optional 32-bit timestamp and an optional byte array pub_key.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRSARsp")]
    public class GetRSARsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetRSARsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// The getter returns 0 when absent, so timestampSpecified is needed to tell a missing
        /// timestamp from 0.
        /// </summary>
        private uint? _timestamp;
        /// <summary>
        /// uint varint at field 2: any value of 2^28 (268435456) or more takes 5 bytes after the
        /// tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timestamp
        {
            get { return _timestamp ?? default(uint); }
            set { _timestamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get { return this._timestamp != null; }
            set { if (!value) this._timestamp = null; }
        }

        /// <summary>
        /// Kept as raw bytes, so no text decoding happens. Presence follows the same null test as
        /// reserved_buf: an empty array counts as present and is written as tag 0x1A plus a zero
        /// length.
        /// </summary>
        private byte[] _pub_key;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"pub_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] pub_key
        {
            get { return _pub_key; }
            set { _pub_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pub_keySpecified
        {
            get { return this.pub_key != null; }
            set { if (!value) this.pub_key = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with an optional 64-bit to_inner_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetScreenShotNumReq")]
    public class GetScreenShotNumReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetScreenShotNumReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Absent and 0 both read as 0 through to_inner_id; to_inner_idSpecified tells them apart.
        /// </summary>
        private ulong? _to_inner_id;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"to_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong to_inner_id
        {
            get { return _to_inner_id ?? default(ulong); }
            set { _to_inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool to_inner_idSpecified
        {
            get { return this._to_inner_id != null; }
            set { if (!value) this._to_inner_id = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with an optional count num. Unlike the int num fields in the paging requests, this
    /// one is uint, so it cannot be negative and never needs the 10-byte encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetScreenShotNumRsp")]
    public class GetScreenShotNumRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetScreenShotNumRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// A response without field 2 gives num 0 with numSpecified false.
        /// </summary>
        private uint? _num;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num ?? default(uint); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return this._num != null; }
            set { if (!value) this._num = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying input_tag as bytes and an optional int from. Because input_tag is a byte
    /// array rather than a string, the caller picks the text encoding before assigning it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetTagSmartboxReq")]
    public class GetTagSmartboxReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetTagSmartboxReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Null means field 2 is omitted; an empty array is still written as tag plus zero length.
        /// </summary>
        private byte[] _input_tag;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"input_tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] input_tag
        {
            get { return _input_tag; }
            set { _input_tag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool input_tagSpecified
        {
            get { return this.input_tag != null; }
            set { if (!value) this.input_tag = null; }
        }

        /// <summary>
        /// The name from is a contextual keyword in C#, usable as an identifier outside query
        /// expressions.
        /// </summary>
        private int? _from;
        /// <summary>
        /// int32 varint at field 3, tag 0x18; a negative from costs 10 bytes of value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int from
        {
            get { return _from ?? default(int); }
            set { _from = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fromSpecified
        {
            get { return this._from != null; }
            set { if (!value) this._from = null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with an optional ResultHeader and a list of ResultItem. The two are separate
    /// fields, so a response can carry items without a header or a header with an empty list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetTagSmartboxRsp")]
    public class GetTagSmartboxRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the response on read.
        /// </summary>
        public GetTagSmartboxRsp() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Null unless field 2 is present, so readers must check resultheader before reading its
        /// members.
        /// </summary>
        private ResultHeader _resultheader = null;
        /// <summary>
        /// The attributes here are listed in the reverse order of the other nested-message
        /// properties; attribute order has no effect on encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"resultheader", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ResultHeader resultheader
        {
            get { return _resultheader; }
            set { _resultheader = value; }
        }
        /// <summary>
        /// Readonly list filled by appending one ResultItem per field 3 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ResultItem> _resultlist = new global::System.Collections.Generic.List<ResultItem>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"resultlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResultItem> resultlist
        {
            get { return _resultlist; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with an optional 64-bit version and an optional 32-bit item_num, each with its own
    /// presence flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetTopRankUserAllReq")]
    public class GetTopRankUserAllReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net to instantiate the request on read.
        /// </summary>
        public GetTopRankUserAllReq() {}
        
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return _reserved_buf; }
            set { _reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set { if (!value) this.reserved_buf = null; }
        }

        /// <summary>
        /// Same layout as version in GetPresentListRsp (field 2, ulong varint), but the two are
        /// separate types and share no state.
        /// </summary>
        private ulong? _version;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong version
        {
            get { return _version ?? default(ulong); }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return this._version != null; }
            set { if (!value) this._version = null; }
        }

        /// <summary>
        /// uint varint at field 3, tag 0x18: item_num = 10 takes one byte, and item_num = 200 takes
        /// two (0xC8 0x01).
        /// </summary>
        private uint? _item_num;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"item_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint item_num
        {
            get { return _item_num ?? default(uint); }
            set { _item_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool item_numSpecified
        {
            get { return this._item_num != null; }
            set { if (!value) this._item_num = null; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields, created only when protobuf-net first needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

}
