/*
 * Declares protobuf-net message contracts, mostly request/response pairs, which ProtoBuf's
 * serializer turns into protocol buffer bytes and reads back. Each optional scalar keeps a
 * nullable backing field. Its public property reads as the type's default when the field is
 * absent, and a companion ...Specified property reports and toggles presence, which protobuf-net
 * checks to decide whether to write the field. Repeated fields are read-only lists that decoding
 * fills in place. Every class keeps unrecognised fields in an extension object, so they survive a
 * read-then-write round trip; the classes share no state and need no call order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ZalvoLio.Protocol.Venus
{
    [Serializable, ProtoContract(Name = @"SendFlowerReq")]
    public partial class SendFlowerReq : IExtensible
    {
        /// <summary>
        /// A new instance has all four fields absent, so it serializes to zero bytes until a
        /// property is assigned. Tags 1 to 4 are the wire identity: renumbering any of them breaks
        /// compatibility with peers, while renaming the C# property does not.
        /// </summary>
        public SendFlowerReq() { }

        /// <summary>
        /// Presence is a plain null test on the array. An empty array is non-null, so it counts as
        /// present and is written as tag 1 with length zero, while null writes nothing.
        /// </summary>
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        /// <summary>
        /// Only assigning a non-null array makes this field present. Setting this flag to true
        /// while the field is null copies the getter's null back and changes nothing, and setting
        /// it to false clears the array.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// The null state of this nullable backing field is what separates "never set" from an
        /// explicit 0. TwosComplement on an unsigned type is a plain varint, so small ids take one
        /// byte and the largest values take ten.
        /// </summary>
        private ulong? _receive_inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"receive_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong receive_inner_id
        { get { return _receive_inner_id ?? default(ulong); } set { _receive_inner_id = value; } }
        /// <summary>
        /// The setter acts only when the flag would change. If the field is null and the flag is
        /// set to true, value == (field == null) holds, and the field becomes receive_inner_id,
        /// which reads 0. If the field holds 5 and the flag is set to false, the test again holds
        /// and the field becomes null. The other two cases leave the field untouched.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool receive_inner_idSpecified
        { get { return _receive_inner_id != null; } set { if (value == (_receive_inner_id == null)) _receive_inner_id = value ? this.receive_inner_id : (ulong?)null; } }

        /// <summary>
        /// Signed int is written as plain varint, not zigzag. A flower_num of 1 takes one byte
        /// after the tag, but -1 is sign-extended and takes ten bytes.
        /// </summary>
        private int? _flower_num;
        [ProtoMember(3, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public int flower_num
        { get { return _flower_num ?? default(int); } set { _flower_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified
        { get { return _flower_num != null; } set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (int?)null; } }


        /// <summary>
        /// Assigning 0 through the property still marks the field present. An explicit 0 is
        /// therefore written to the wire, unlike an untouched field, because protobuf-net consults
        /// present_idSpecified.
        /// </summary>
        private ulong? _present_id;
        [ProtoMember(4, IsRequired = false, Name = @"present_id", DataFormat = DataFormat.TwosComplement)]
        public ulong present_id
        { get { return _present_id ?? default(ulong); } set { _present_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool present_idSpecified
        { get { return _present_id != null; } set { if (value == (_present_id == null)) _present_id = value ? this.present_id : (ulong?)null; } }

        /// <summary>
        /// This stays null until the serializer meets a tag this class does not declare, or a
        /// caller asks for the extension with createIfMissing set to true. It then holds those raw
        /// fields so re-serializing emits them again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an IExtensible
        /// reference. It passes the field by ref so the Extensible helper can create and store the
        /// storage on first need, and with createIfMissing false it can return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SendFlowerRsp")]
    public partial class SendFlowerRsp : IExtensible
    {
        /// <summary>
        /// Apart from reserved_buf this response carries a single scalar, tid. A reply with neither
        /// field decodes as an instance where tid reads 0 and tidSpecified is false.
        /// </summary>
        public SendFlowerRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// Reading tid alone cannot distinguish "server sent 0" from "field missing". Check
        /// tidSpecified first when that difference matters.
        /// </summary>
        private ulong? _tid;
        [ProtoMember(2, IsRequired = false, Name = @"tid", DataFormat = DataFormat.TwosComplement)]
        public ulong tid
        { get { return _tid ?? default(ulong); } set { _tid = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tidSpecified
        { get { return _tid != null; } set { if (value == (_tid == null)) _tid = value ? this.tid : (ulong?)null; } }

        /// <summary>
        /// The extension field is per instance, so unknown fields read into one message never
        /// appear in another.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SendMessageReq")]
    public partial class SendMessageReq : IExtensible
    {
        /// <summary>
        /// This request mixes two length-delimited kinds. content is raw bytes with no text
        /// decoding, while desc is a string, and message_type is an enum written as its numeric
        /// value.
        /// </summary>
        public SendMessageReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// Tag 2 here carries the same ulong varint layout as receive_inner_id in SendFlowerReq.
        /// The two classes are separate contracts, and only the tag and type decide what decodes.
        /// </summary>
        private ulong? _recv_inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"recv_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong recv_inner_id
        { get { return _recv_inner_id ?? default(ulong); } set { _recv_inner_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recv_inner_idSpecified
        { get { return _recv_inner_id != null; } set { if (value == (_recv_inner_id == null)) _recv_inner_id = value ? this.recv_inner_id : (ulong?)null; } }

        /// <summary>
        /// The bytes are copied from the wire as they are. Callers that need text must decode them
        /// themselves, and an empty array is still present, as with reserved_buf.
        /// </summary>
        private byte[] _content;
        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public byte[] content
        { get { return _content; } set { _content = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        { get { return _content != null; } set { if (value == (_content == null)) _content = value ? this.content : (byte[])null; } }

        /// <summary>
        /// Stored as the enum's underlying integer in varint form. When absent, the property yields
        /// default(MessageType), the member with numeric value 0, whether or not MessageType names
        /// such a member.
        /// </summary>
        private MessageType? _message_type;
        [ProtoMember(4, IsRequired = false, Name = @"message_type", DataFormat = DataFormat.TwosComplement)]
        public MessageType message_type
        { get { return _message_type ?? default(MessageType); } set { _message_type = value; } }
        /// <summary>
        /// The same four-case toggle as the other flags applies. Setting it to true on an absent
        /// field stores default(MessageType), so the numeric value 0 is then written.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool message_typeSpecified
        { get { return _message_type != null; } set { if (value == (_message_type == null)) _message_type = value ? this.message_type : (MessageType?)null; } }

        /// <summary>
        /// Strings are written as UTF-8 with a length prefix. An empty string is non-null and so is
        /// present, while null omits tag 5 entirely.
        /// </summary>
        private string _desc;
        [ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        { get { return _desc; } set { _desc = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified
        { get { return _desc != null; } set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; } }

        /// <summary>
        /// Like every class here, any undeclared tags found while decoding go into this object
        /// rather than being dropped.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SendMessageRsp")]
    public partial class SendMessageRsp : IExtensible
    {
        /// <summary>
        /// Declares only the reserved buffer. A typical empty acknowledgement decodes to an
        /// instance with reserved_buf null, plus anything captured as extension data.
        /// </summary>
        public SendMessageRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// Although this class declares only one field, unknown tags sent by a peer are still kept
        /// here and written back on re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [Serializable, ProtoContract(Name = @"SendTruthOrBraveReq")]
    public partial class SendTruthOrBraveReq : IExtensible
    {
        /// <summary>
        /// Its ...Specified properties write Browsable without the global prefix. Through the using
        /// of System.ComponentModel it resolves to the same attribute as in the other classes.
        /// </summary>
        public SendTruthOrBraveReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// An unsigned varint. When unset, type reads 0, the same as an explicit 0, so callers
        /// distinguish the two only through typeSpecified.
        /// </summary>
        private uint? _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        { get { return _type ?? default(uint); } set { _type = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; } }

        /// <summary>
        /// An unsigned 64-bit varint on tag 3. In this class tag 3 is to_inner_id, while in
        /// SendFlowerReq the same tag number holds flower_num.
        /// </summary>
        private ulong? _to_inner_id;
        [ProtoMember(3, IsRequired = false, Name = @"to_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong to_inner_id
        { get { return _to_inner_id ?? default(ulong); } set { _to_inner_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool to_inner_idSpecified
        { get { return _to_inner_id != null; } set { if (value == (_to_inner_id == null)) _to_inner_id = value ? this.to_inner_id : (ulong?)null; } }

        /// <summary>
        /// present_id sits on tag 4 here and on tag 4 in SendFlowerReq, but on tag 3 in
        /// SendTruthOrBraveRsp. Matching property names do not imply matching tag numbers across
        /// these classes.
        /// </summary>
        private ulong? _present_id;
        [ProtoMember(4, IsRequired = false, Name = @"present_id", DataFormat = DataFormat.TwosComplement)]
        public ulong present_id
        { get { return _present_id ?? default(ulong); } set { _present_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool present_idSpecified
        { get { return _present_id != null; } set { if (value == (_present_id == null)) _present_id = value ? this.present_id : (ulong?)null; } }

        /// <summary>
        /// num is unsigned, so it cannot carry negatives. A value above int.MaxValue, such as
        /// 3000000000, still encodes as a five-byte varint.
        /// </summary>
        private uint? _num;
        [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        { get { return _num ?? default(uint); } set { _num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool numSpecified
        { get { return _num != null; } set { if (value == (_num == null)) _num = value ? this.num : (uint?)null; } }

        /// <summary>
        /// The list has no setter and no Specified flag. Decoding appends to the list already
        /// created by the initializer, and an empty list writes nothing. Elements are not packed,
        /// so [3, 7] goes out as two separate tag-6 varints, and order and duplicates are kept.
        /// </summary>
        private readonly List<uint> _qids = new List<uint>();
        [ProtoMember(6, Name = @"qids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> qids
        { get { return _qids; } }


        /// <summary>
        /// The extension object is the only member here that is created lazily. The qids list above
        /// exists from construction.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SendTruthOrBraveRsp")]
    public partial class SendTruthOrBraveRsp : IExtensible
    {
        /// <summary>
        /// Carries five optional scalars after reserved_buf. Two of them are strings or ids that
        /// callers may need to tell from their defaults, so check the ...Specified flags before
        /// trusting a 0 or a null.
        /// </summary>
        public SendTruthOrBraveRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// tid occupies tag 2, matching SendFlowerRsp's layout for the same name.
        /// </summary>
        private ulong? _tid;
        [ProtoMember(2, IsRequired = false, Name = @"tid", DataFormat = DataFormat.TwosComplement)]
        public ulong tid
        { get { return _tid ?? default(ulong); } set { _tid = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tidSpecified
        { get { return _tid != null; } set { if (value == (_tid == null)) _tid = value ? this.tid : (ulong?)null; } }

        /// <summary>
        /// Tag 3 here but tag 4 in SendTruthOrBraveReq. Copying between request and response must
        /// go through the properties, never through raw bytes.
        /// </summary>
        private ulong? _present_id;
        [ProtoMember(3, IsRequired = false, Name = @"present_id", DataFormat = DataFormat.TwosComplement)]
        public ulong present_id
        { get { return _present_id ?? default(ulong); } set { _present_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool present_idSpecified
        { get { return _present_id != null; } set { if (value == (_present_id == null)) _present_id = value ? this.present_id : (ulong?)null; } }

        /// <summary>
        /// qid is a single uint, whereas the request carries a repeated list named qids. The
        /// response holds one value, and absence reads as 0.
        /// </summary>
        private uint? _qid;
        [ProtoMember(4, IsRequired = false, Name = @"qid", DataFormat = DataFormat.TwosComplement)]
        public uint qid
        { get { return _qid ?? default(uint); } set { _qid = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qidSpecified
        { get { return _qid != null; } set { if (value == (_qid == null)) _qid = value ? this.qid : (uint?)null; } }

        /// <summary>
        /// Another unsigned varint with the same absent-means-0 rule. Use qtidSpecified to tell a
        /// missing value from zero.
        /// </summary>
        private uint? _qtid;
        [ProtoMember(5, IsRequired = false, Name = @"qtid", DataFormat = DataFormat.TwosComplement)]
        public uint qtid
        { get { return _qtid ?? default(uint); } set { _qtid = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qtidSpecified
        { get { return _qtid != null; } set { if (value == (_qtid == null)) _qtid = value ? this.qtid : (uint?)null; } }

        /// <summary>
        /// content here is a UTF-8 string, while SendMessageReq.content is a byte array. Both are
        /// length-delimited on the wire, but this one is decoded as text.
        /// </summary>
        private string _content;
        [ProtoMember(6, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        { get { return _content; } set { _content = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        { get { return _content != null; } set { if (value == (_content == null)) _content = value ? this.content : (string)null; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ShareGiveReq")]
    public partial class ShareGiveReq : IExtensible
    {
        /// <summary>
        /// A request with a single payload scalar. An instance with nothing set serializes to no
        /// bytes.
        /// </summary>
        public ShareGiveReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// A signed int, so negative share_type values cost ten bytes on the wire, as flower_num
        /// does.
        /// </summary>
        private int? _share_type;
        [ProtoMember(2, IsRequired = false, Name = @"share_type", DataFormat = DataFormat.TwosComplement)]
        public int share_type
        { get { return _share_type ?? default(int); } set { _share_type = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool share_typeSpecified
        { get { return _share_type != null; } set { if (value == (_share_type == null)) _share_type = value ? this.share_type : (int?)null; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ShareGiveRsp")]
    public partial class ShareGiveRsp : IExtensible
    {
        /// <summary>
        /// Two signed counters follow reserved_buf. Each is independently optional.
        /// </summary>
        public ShareGiveRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// The name matches SendFlowerReq.flower_num, but this field is tag 2 rather than tag 3.
        /// The class alone decides the mapping.
        /// </summary>
        private int? _flower_num;
        [ProtoMember(2, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public int flower_num
        { get { return _flower_num ?? default(int); } set { _flower_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified
        { get { return _flower_num != null; } set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (int?)null; } }

        /// <summary>
        /// new_add is carried as given. The code does not tie it to flower_num, and either can be
        /// present without the other.
        /// </summary>
        private int? _new_add;
        [ProtoMember(3, IsRequired = false, Name = @"new_add", DataFormat = DataFormat.TwosComplement)]
        public int new_add
        { get { return _new_add ?? default(int); } set { _new_add = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_addSpecified
        { get { return _new_add != null; } set { if (value == (_new_add == null)) _new_add = value ? this.new_add : (int?)null; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SplashInfo")]
    public partial class SplashInfo : IExtensible
    {
        /// <summary>
        /// Unlike the request and response classes, this one has no reserved_buf, so tag 1 is id.
        /// Its six fields are all optional scalars or strings.
        /// </summary>
        public SplashInfo() { }

        private uint? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        { get { return _id ?? default(uint); } set { _id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; } }

        /// <summary>
        /// A plain optional string, stored and returned exactly as received. Null means absent.
        /// </summary>
        private string _splash_url;
        [ProtoMember(2, IsRequired = false, Name = @"splash_url", DataFormat = DataFormat.Default)]
        public string splash_url
        { get { return _splash_url; } set { _splash_url = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool splash_urlSpecified
        { get { return _splash_url != null; } set { if (value == (_splash_url == null)) _splash_url = value ? this.splash_url : (string)null; } }

        /// <summary>
        /// begin and end are signed 64-bit varints. Nothing here checks that begin is less than or
        /// equal to end, and negative values take ten bytes.
        /// </summary>
        private long? _begin;
        [ProtoMember(3, IsRequired = false, Name = @"begin", DataFormat = DataFormat.TwosComplement)]
        public long begin
        { get { return _begin ?? default(long); } set { _begin = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool beginSpecified
        { get { return _begin != null; } set { if (value == (_begin == null)) _begin = value ? this.begin : (long?)null; } }

        /// <summary>
        /// end reads as 0 when absent. Code that compares begin and end should check both Specified
        /// flags, so that a missing bound is not taken as 0.
        /// </summary>
        private long? _end;
        [ProtoMember(4, IsRequired = false, Name = @"end", DataFormat = DataFormat.TwosComplement)]
        public long end
        { get { return _end ?? default(long); } set { _end = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool endSpecified
        { get { return _end != null; } set { if (value == (_end == null)) _end = value ? this.end : (long?)null; } }

        /// <summary>
        /// A signed int. As with every scalar here, the serializer writes it only when
        /// splash_pic_sizeSpecified is true.
        /// </summary>
        private int? _splash_pic_size;
        [ProtoMember(5, IsRequired = false, Name = @"splash_pic_size", DataFormat = DataFormat.TwosComplement)]
        public int splash_pic_size
        { get { return _splash_pic_size ?? default(int); } set { _splash_pic_size = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool splash_pic_sizeSpecified
        { get { return _splash_pic_size != null; } set { if (value == (_splash_pic_size == null)) _splash_pic_size = value ? this.splash_pic_size : (int?)null; } }

        /// <summary>
        /// enable is an int, not a bool. Any integer round-trips unchanged, and absence reads as 0.
        /// </summary>
        private int? _enable;
        [ProtoMember(6, IsRequired = false, Name = @"enable", DataFormat = DataFormat.TwosComplement)]
        public int enable
        { get { return _enable ?? default(int); } set { _enable = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enableSpecified
        { get { return _enable != null; } set { if (value == (_enable == null)) _enable = value ? this.enable : (int?)null; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOtherReq")]
    public partial class SubmitAtOtherReq : IExtensible
    {
        /// <summary>
        /// Combines scalar ids, a repeated string list and an int. The list is tag 4, between
        /// group_id at tag 3 and type at tag 5.
        /// </summary>
        public SubmitAtOtherReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// other_inner_id exists only in this request. The SubmitAtOwnerReq contract lacks it, so
        /// its later tags sit one lower there.
        /// </summary>
        private ulong? _other_inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"other_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong other_inner_id
        { get { return _other_inner_id ?? default(ulong); } set { _other_inner_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool other_inner_idSpecified
        { get { return _other_inner_id != null; } set { if (value == (_other_inner_id == null)) _other_inner_id = value ? this.other_inner_id : (ulong?)null; } }

        /// <summary>
        /// group_id is tag 3 here and tag 2 in SubmitAtOwnerReq, so the two requests cannot be
        /// decoded as each other.
        /// </summary>
        private uint? _group_id;
        [ProtoMember(3, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        public uint group_id
        { get { return _group_id ?? default(uint); } set { _group_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        { get { return _group_id != null; } set { if (value == (_group_id == null)) _group_id = value ? this.group_id : (uint?)null; } }

        /// <summary>
        /// Repeated, non-packed strings on tag 4. Decoding appends each occurrence to this list in
        /// wire order, and an empty list emits nothing.
        /// </summary>
        private readonly List<string> _option_answer_list = new List<string>();
        [ProtoMember(4, Name = @"option_answer_list", DataFormat = DataFormat.Default)]
        public List<string> option_answer_list
        { get { return _option_answer_list; } }

        /// <summary>
        /// protobuf-net writes fields in tag order, not declaration order. type therefore follows
        /// the list entries on the wire.
        /// </summary>
        private int? _type;
        [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        { get { return _type ?? default(int); } set { _type = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (int?)null; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOtherRsp")]
    public partial class SubmitAtOtherRsp : IExtensible
    {
        /// <summary>
        /// Holds two nested messages and an int. The nested ones use reference nullness instead of
        /// Specified flags.
        /// </summary>
        public SubmitAtOtherRsp() {}

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// An embedded message written length-prefixed under tag 2. DefaultValue(null) makes null
        /// the default, so null omits the field and a missing field decodes as null, never as an
        /// empty Answer.
        /// </summary>
        private Answer _owner_answer;
        [ProtoMember(2, IsRequired = false, Name = @"owner_answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Answer owner_answer
        { get { return _owner_answer; } set { _owner_answer = value; } }

        /// <summary>
        /// Independent of owner_answer. Either, both or neither may be null after decoding, so
        /// callers must null-check each one.
        /// </summary>
        private Answer _other_answer;
        [ProtoMember(3, IsRequired = false, Name = @"other_answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Answer other_answer
        { get { return _other_answer; } set { _other_answer = value; } }

        /// <summary>
        /// match is a signed int with the usual absent-reads-0 rule. The code gives it no meaning
        /// beyond its numeric value.
        /// </summary>
        private int? _match;
        [ProtoMember(4, IsRequired = false, Name = @"match", DataFormat = DataFormat.TwosComplement)]
        public int match
        { get { return _match ?? default(int); } set { _match = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool matchSpecified
        { get { return _match != null; } set { if (value == (_match == null)) _match = value ? this.match : (int?)null; } }
        
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOwnerReq")]
    public partial class SubmitAtOwnerReq : IExtensible
    {
        /// <summary>
        /// Mirrors SubmitAtOtherReq without other_inner_id, so group_id, the list and type each sit
        /// one tag lower (2, 3 and 4).
        /// </summary>
        public SubmitAtOwnerReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// group_id on tag 2 here, tag 3 in SubmitAtOtherReq.
        /// </summary>
        private uint? _group_id;
        [ProtoMember(2, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        public uint group_id
        { get { return _group_id ?? default(uint); } set { _group_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        { get { return _group_id != null; } set { if (value == (_group_id == null)) _group_id = value ? this.group_id : (uint?)null; } }

        /// <summary>
        /// The same repeated-string behaviour as in SubmitAtOtherReq, but on tag 3.
        /// </summary>
        private readonly List<string> _option_answer_list = new List<string>();
        [ProtoMember(3, Name = @"option_answer_list", DataFormat = DataFormat.Default)]
        public List<string> option_answer_list
        { get { return _option_answer_list; } }

        /// <summary>
        /// type is tag 4 here and tag 5 in the other-side request.
        /// </summary>
        private int? _type;
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        { get { return _type ?? default(int); } set { _type = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (int?)null; } }
        
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOwnerRsp")]
    public partial class SubmitAtOwnerRsp : IExtensible
    {
        /// <summary>
        /// Pairs a repeated list of AllUserInfo messages with one optional Answer.
        /// </summary>
        public SubmitAtOwnerRsp() { }
        
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// Each AllUserInfo element is written as its own length-prefixed tag-2 entry. Decoding
        /// adds one element per entry, in order, to the list created at construction.
        /// </summary>
        private readonly List<AllUserInfo> _user_info_list = new List<AllUserInfo>();
        [ProtoMember(2, Name = @"user_info_list", DataFormat = DataFormat.Default)]
        public List<AllUserInfo> user_info_list
        { get { return _user_info_list; } }

        /// <summary>
        /// Uses the DefaultValue(null) pattern: null omits tag 3, and a missing tag leaves answer
        /// null.
        /// </summary>
        private Answer _answer;
        [ProtoMember(3, IsRequired = false, Name = @"answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Answer answer
        { get { return _answer; } set { _answer = value; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SubmitDrawAnswerReq")]
    public partial class SubmitDrawAnswerReq : IExtensible
    {
        /// <summary>
        /// Two unsigned ids followed by a string, all optional.
        /// </summary>
        public SubmitDrawAnswerReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// article_id is an unsigned 64-bit varint. An unset value reads 0, the same as an explicit
        /// 0.
        /// </summary>
        private ulong? _article_id;
        [ProtoMember(2, IsRequired = false, Name = @"article_id", DataFormat = DataFormat.TwosComplement)]
        public ulong article_id
        { get { return _article_id ?? default(ulong); } set { _article_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_idSpecified
        { get { return _article_id != null; } set { if (value == (_article_id == null)) _article_id = value ? this.article_id : (ulong?)null; } }

        /// <summary>
        /// author_inner_id is independent of article_id, and nothing here requires the two to
        /// appear together.
        /// </summary>
        private ulong? _author_inner_id;
        [ProtoMember(3, IsRequired = false, Name = @"author_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong author_inner_id
        { get { return _author_inner_id ?? default(ulong); } set { _author_inner_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool author_inner_idSpecified
        { get { return _author_inner_id != null; } set { if (value == (_author_inner_id == null)) _author_inner_id = value ? this.author_inner_id : (ulong?)null; } }

        /// <summary>
        /// In this class answer is a string, while in SubmitAtOwnerRsp the same name holds an
        /// Answer message. The wire bytes are only compatible by tag.
        /// </summary>
        private string _answer;
        [ProtoMember(4, IsRequired = false, Name = @"answer", DataFormat = DataFormat.Default)]
        public string answer
        { get { return _answer; } set { _answer = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answerSpecified
        { get { return _answer != null; } set { if (value == (_answer == null)) _answer = value ? this.answer : (string)null; } }
        
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SubmitDrawAnswerRsp")]
    public partial class SubmitDrawAnswerRsp : IExtensible
    {
        /// <summary>
        /// A response with two signed-int results. Both may be absent and then read as 0.
        /// </summary>
        public SubmitDrawAnswerRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        /// <summary>
        /// answer_status carries whatever integer the sender put in. The code defines no set of
        /// allowed values.
        /// </summary>
        private int? _answer_status;
        [ProtoMember(2, IsRequired = false, Name = @"answer_status", DataFormat = DataFormat.TwosComplement)]
        public int answer_status
        { get { return _answer_status ?? default(int); } set { _answer_status = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answer_statusSpecified
        { get { return _answer_status != null; } set { if (value == (_answer_status == null)) _answer_status = value ? this.answer_status : (int?)null; } }

        /// <summary>
        /// star_num is a signed int, so a negative value is representable and costs ten bytes.
        /// </summary>
        private int? _star_num;
        [ProtoMember(3, IsRequired = false, Name = @"star_num", DataFormat = DataFormat.TwosComplement)]
        public int star_num
        { get { return _star_num ?? default(int); } set { _star_num = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool star_numSpecified
        { get { return _star_num != null; } set { if (value == (_star_num == null)) _star_num = value ? this.star_num : (int?)null; } }
        
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"Tag")]
    public partial class Tag : IExtensible
    {
        /// <summary>
        /// A small record with an int id, a string name and a TagStatus enum, and no reserved_buf.
        /// </summary>
        public Tag() { }

        private int? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        { get { return _id ?? default(int); } set { _id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (int?)null; } }

        /// <summary>
        /// name is null when absent. An empty string is present and is written as a zero-length
        /// field.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        { get { return _name; } set { _name = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }

        /// <summary>
        /// Encoded as the enum's integer. When absent, status reads default(TagStatus), numeric 0.
        /// </summary>
        private TagStatus? _status;
        [ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public TagStatus status
        { get { return _status ?? default(TagStatus); } set { _status = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool statusSpecified
        { get { return _status != null; } set { if (value == (_status == null)) _status = value ? this.status : (TagStatus?)null; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"TakeLotteryReq")]
    public partial class TakeLotteryReq : IExtensible
    {
        /// <summary>
        /// Two optional ids follow reserved_buf. activity_id is unsigned 64-bit and shared_id is
        /// signed 32-bit.
        /// </summary>
        public TakeLotteryReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }

        private ulong? _activity_id;
        [ProtoMember(2, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
        public ulong activity_id
        { get { return _activity_id ?? default(ulong); } set { _activity_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activity_idSpecified
        { get { return _activity_id != null; } set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (ulong?)null; } }

        /// <summary>
        /// shared_id is a signed int rather than a ulong, so values above int.MaxValue cannot be
        /// held here, and negatives take ten bytes.
        /// </summary>
        private int? _shared_id;
        [ProtoMember(3, IsRequired = false, Name = @"shared_id", DataFormat = DataFormat.TwosComplement)]
        public int shared_id
        { get { return _shared_id ?? default(int); } set { _shared_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shared_idSpecified
        { get { return _shared_id != null; } set { if (value == (_shared_id == null)) _shared_id = value ? this.shared_id : (int?)null; } }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"TakeLotteryRsp")]
    public partial class TakeLotteryRsp : IExtensible
    {
        /// <summary>
        /// The response carries one optional unsigned id beside the reserved buffer.
        /// </summary>
        public TakeLotteryRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { get { return _reserved_buf; } set { _reserved_buf = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { get { return _reserved_buf != null; } set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; } }
        
        /// <summary>
        /// gift_id reads 0 when the response omits it. Check gift_idSpecified before treating 0 as
        /// a real id.
        /// </summary>
        private ulong? _gift_id;
        [ProtoMember(2, IsRequired = false, Name = @"gift_id", DataFormat = DataFormat.TwosComplement)]
        public ulong gift_id
        { get { return _gift_id ?? default(ulong); } set { _gift_id = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gift_idSpecified
        { get { return _gift_id != null; } set { if (value == (_gift_id == null)) _gift_id = value ? this.gift_id : (ulong?)null; } }
        
        /// <summary>
        /// Unknown tags in this response are kept here, so forwarding a decoded TakeLotteryRsp
        /// re-emits them.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
