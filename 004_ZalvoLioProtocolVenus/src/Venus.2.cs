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
        /// Request to send flowers to another user. Each member's ProtoMember number is its wire
        /// identity, so renumbering or reusing a number breaks compatibility with peers already
        /// using the old layout.
        /// </summary>
        public SendFlowerReq() { }

        /// <summary>
        /// A reference type needs no nullable wrapper, because null already stands for "absent".
        /// </summary>
        private byte[] _reserved_buf;
        /// <summary>
        /// Field 1 carries reserved_buf in every request and response here, so the same number
        /// means the same thing in every message.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        /// <summary>
        /// The XxxSpecified naming pattern is how protobuf-net and XmlSerializer mark optional
        /// presence. XmlIgnore and Browsable(false) keep this flag out of XML output and designer
        /// grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        /// <summary>
        /// The nullable backing field lets "not sent" differ from an explicit 0.
        /// </summary>
        private ulong? _receive_inner_id;
        /// <summary>
        /// TwosComplement writes a plain varint. For example, an id of 300 takes 2 bytes after the
        /// tag.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"receive_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong receive_inner_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool receive_inner_idSpecified
        { set {} }

        /// <summary>
        /// As a signed int in plain varint, any negative count takes 10 bytes on the wire (for
        /// example, -1 takes 10 bytes where ZigZag would take 1). Changing DataFormat later changes
        /// how the bytes are read.
        /// </summary>
        private int? _flower_num;
        [ProtoMember(3, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public int flower_num
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified
        { set {} }


        /// <summary>
        /// Field 4 is optional. Left unset, nothing is written for it.
        /// </summary>
        private ulong? _present_id;
        [ProtoMember(4, IsRequired = false, Name = @"present_id", DataFormat = DataFormat.TwosComplement)]
        public ulong present_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool present_idSpecified
        { set {} }

        /// <summary>
        /// IExtensible storage. Fields with numbers this class does not declare are kept here, so a
        /// newer peer's data survives a decode and re-encode.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SendFlowerRsp")]
    public partial class SendFlowerRsp : IExtensible
    {
        /// <summary>
        /// Response to SendFlowerReq.
        /// </summary>
        public SendFlowerRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        /// <summary>
        /// Optional id returned by the server. Absent and 0 are distinct states through the
        /// nullable backing field.
        /// </summary>
        private ulong? _tid;
        [ProtoMember(2, IsRequired = false, Name = @"tid", DataFormat = DataFormat.TwosComplement)]
        public ulong tid
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tidSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SendMessageReq")]
    public partial class SendMessageReq : IExtensible
    {
        /// <summary>
        /// Request to send a chat message to another user.
        /// </summary>
        public SendMessageReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private ulong? _recv_inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"recv_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong recv_inner_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recv_inner_idSpecified
        { set {} }

        /// <summary>
        /// Content is raw bytes rather than a string, so no UTF-8 validation or conversion happens
        /// during serialization.
        /// </summary>
        private byte[] _content;
        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public byte[] content
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        { set {} }

        /// <summary>
        /// An enum field is encoded as the varint of its underlying integer value. Renumbering
        /// MessageType members changes what goes on the wire.
        /// </summary>
        private MessageType? _message_type;
        [ProtoMember(4, IsRequired = false, Name = @"message_type", DataFormat = DataFormat.TwosComplement)]
        public MessageType message_type
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool message_typeSpecified
        { set {} }

        /// <summary>
        /// Strings are written as length-prefixed UTF-8.
        /// </summary>
        private string _desc;
        [ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SendMessageRsp")]
    public partial class SendMessageRsp : IExtensible
    {
        /// <summary>
        /// This response holds only the reserved buffer plus any unknown fields kept through
        /// IExtensible.
        /// </summary>
        public SendMessageRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }


    [Serializable, ProtoContract(Name = @"SendTruthOrBraveReq")]
    public partial class SendTruthOrBraveReq : IExtensible
    {
        /// <summary>
        /// Request for a truth-or-dare challenge sent to another user.
        /// </summary>
        public SendTruthOrBraveReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        /// <summary>
        /// As an unsigned varint, this field never takes a negative value on the wire.
        /// </summary>
        private uint? _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        { set {} }

        private ulong? _to_inner_id;
        [ProtoMember(3, IsRequired = false, Name = @"to_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong to_inner_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool to_inner_idSpecified
        { set {} }

        private ulong? _present_id;
        [ProtoMember(4, IsRequired = false, Name = @"present_id", DataFormat = DataFormat.TwosComplement)]
        public ulong present_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool present_idSpecified
        { set {} }

        private uint? _num;
        [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool numSpecified
        { set {} }

        /// <summary>
        /// A repeated field. The list is created once and is readonly, so it is never null: a
        /// message with no qids decodes as an empty list, and the deserializer adds items to this
        /// same instance. With no IsPacked set, each element is written with its own tag, so three
        /// qids give three tag/value pairs.
        /// </summary>
        private readonly List<uint> _qids = new List<uint>();
        [ProtoMember(6, Name = @"qids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> qids
        { get { return _qids; } }


        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SendTruthOrBraveRsp")]
    public partial class SendTruthOrBraveRsp : IExtensible
    {
        /// <summary>
        /// Response to SendTruthOrBraveReq. It echoes a single qid/qtid pair where the request
        /// carries a list of qids.
        /// </summary>
        public SendTruthOrBraveRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private ulong? _tid;
        [ProtoMember(2, IsRequired = false, Name = @"tid", DataFormat = DataFormat.TwosComplement)]
        public ulong tid
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tidSpecified
        { set {} }

        private ulong? _present_id;
        [ProtoMember(3, IsRequired = false, Name = @"present_id", DataFormat = DataFormat.TwosComplement)]
        public ulong present_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool present_idSpecified
        { set {} }

        private uint? _qid;
        [ProtoMember(4, IsRequired = false, Name = @"qid", DataFormat = DataFormat.TwosComplement)]
        public uint qid
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qidSpecified
        { set {} }

        private uint? _qtid;
        [ProtoMember(5, IsRequired = false, Name = @"qtid", DataFormat = DataFormat.TwosComplement)]
        public uint qtid
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qtidSpecified
        { set {} }

        /// <summary>
        /// Here the content is a string, unlike the byte[] content in SendMessageReq. The two are
        /// not interchangeable on the wire.
        /// </summary>
        private string _content;
        [ProtoMember(6, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"ShareGiveReq")]
    public partial class ShareGiveReq : IExtensible
    {
        /// <summary>
        /// Request reporting a share, identified by share_type.
        /// </summary>
        public ShareGiveReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private int? _share_type;
        [ProtoMember(2, IsRequired = false, Name = @"share_type", DataFormat = DataFormat.TwosComplement)]
        public int share_type
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool share_typeSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"ShareGiveRsp")]
    public partial class ShareGiveRsp : IExtensible
    {
        /// <summary>
        /// Response to ShareGiveReq, carrying the flower count and the amount newly added.
        /// </summary>
        public ShareGiveRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        /// <summary>
        /// A signed int encoded as plain varint, so negatives cost 10 bytes.
        /// </summary>
        private int? _flower_num;
        [ProtoMember(2, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public int flower_num
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flower_numSpecified
        { set {} }

        private int? _new_add;
        [ProtoMember(3, IsRequired = false, Name = @"new_add", DataFormat = DataFormat.TwosComplement)]
        public int new_add
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_addSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SplashInfo")]
    public partial class SplashInfo : IExtensible
    {
        /// <summary>
        /// Splash-screen entry. Unlike the request and response types, it has no reserved_buf, so
        /// field 1 is id here.
        /// </summary>
        public SplashInfo() { }

        private uint? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        { set {} }

        private string _splash_url;
        [ProtoMember(2, IsRequired = false, Name = @"splash_url", DataFormat = DataFormat.Default)]
        public string splash_url
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool splash_urlSpecified
        { set {} }

        /// <summary>
        /// begin and end are signed 64-bit varints. Their units are set by the sender, and nothing
        /// here checks that begin is not after end.
        /// </summary>
        private long? _begin;
        [ProtoMember(3, IsRequired = false, Name = @"begin", DataFormat = DataFormat.TwosComplement)]
        public long begin
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool beginSpecified
        { set {} }

        private long? _end;
        [ProtoMember(4, IsRequired = false, Name = @"end", DataFormat = DataFormat.TwosComplement)]
        public long end
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool endSpecified
        { set {} }

        /// <summary>
        /// Optional. Absent is distinct from a size of 0.
        /// </summary>
        private int? _splash_pic_size;
        [ProtoMember(5, IsRequired = false, Name = @"splash_pic_size", DataFormat = DataFormat.TwosComplement)]
        public int splash_pic_size
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool splash_pic_sizeSpecified
        { set {} }

        /// <summary>
        /// enable is an int rather than a bool, so values other than 0 and 1 can be carried
        /// unchanged.
        /// </summary>
        private int? _enable;
        [ProtoMember(6, IsRequired = false, Name = @"enable", DataFormat = DataFormat.TwosComplement)]
        public int enable
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enableSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOtherReq")]
    public partial class SubmitAtOtherReq : IExtensible
    {
        /// <summary>
        /// Request submitting answers about another user. Its field numbers differ from
        /// SubmitAtOwnerReq (group_id is 3 here, 2 there), so the two messages cannot be decoded as
        /// each other.
        /// </summary>
        public SubmitAtOtherReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private ulong? _other_inner_id;
        [ProtoMember(2, IsRequired = false, Name = @"other_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong other_inner_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool other_inner_idSpecified
        { set {} }

        private uint? _group_id;
        [ProtoMember(3, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        public uint group_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        { set {} }

        /// <summary>
        /// A repeated string field. It is never null, an empty list writes nothing, and the order
        /// of the list is kept on the wire.
        /// </summary>
        private readonly List<string> _option_answer_list = new List<string>();
        [ProtoMember(4, Name = @"option_answer_list", DataFormat = DataFormat.Default)]
        public List<string> option_answer_list
        { get { return _option_answer_list; } }

        private int? _type;
        [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOtherRsp")]
    public partial class SubmitAtOtherRsp : IExtensible
    {
        /// <summary>
        /// Response to SubmitAtOtherReq.
        /// </summary>
        public SubmitAtOtherRsp() {}

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        /// <summary>
        /// A nested message field. DefaultValue(null) marks null as the default, so a null answer
        /// is not written at all.
        /// </summary>
        private Answer _owner_answer;
        [ProtoMember(2, IsRequired = false, Name = @"owner_answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Answer owner_answer
        { set {} }

        private Answer _other_answer;
        [ProtoMember(3, IsRequired = false, Name = @"other_answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Answer other_answer
        { set {} }

        /// <summary>
        /// Optional int result. Absent is distinct from 0.
        /// </summary>
        private int? _match;
        [ProtoMember(4, IsRequired = false, Name = @"match", DataFormat = DataFormat.TwosComplement)]
        public int match
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool matchSpecified
        { set {} }
        
        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOwnerReq")]
    public partial class SubmitAtOwnerReq : IExtensible
    {
        /// <summary>
        /// Request submitting the owner's own answers.
        /// </summary>
        public SubmitAtOwnerReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private uint? _group_id;
        [ProtoMember(2, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        public uint group_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        { set {} }

        private readonly List<string> _option_answer_list = new List<string>();
        [ProtoMember(3, Name = @"option_answer_list", DataFormat = DataFormat.Default)]
        public List<string> option_answer_list
        { get { return _option_answer_list; } }

        private int? _type;
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        { set {} }
        
        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SubmitAtOwnerRsp")]
    public partial class SubmitAtOwnerRsp : IExtensible
    {
        public SubmitAtOwnerRsp() { }
        
        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        /// <summary>
        /// Repeated nested messages, each written as its own length-prefixed entry under field 2.
        /// Decoding an absent field gives an empty list, never null.
        /// </summary>
        private readonly List<AllUserInfo> _user_info_list = new List<AllUserInfo>();
        [ProtoMember(2, Name = @"user_info_list", DataFormat = DataFormat.Default)]
        public List<AllUserInfo> user_info_list
        { get { return _user_info_list; } }

        private Answer _answer;
        [ProtoMember(3, IsRequired = false, Name = @"answer", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Answer answer
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SubmitDrawAnswerReq")]
    public partial class SubmitDrawAnswerReq : IExtensible
    {
        /// <summary>
        /// Request submitting a guess for a drawing, identified by article_id and author_inner_id.
        /// </summary>
        public SubmitDrawAnswerReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private ulong? _article_id;
        [ProtoMember(2, IsRequired = false, Name = @"article_id", DataFormat = DataFormat.TwosComplement)]
        public ulong article_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool article_idSpecified
        { set {} }

        private ulong? _author_inner_id;
        [ProtoMember(3, IsRequired = false, Name = @"author_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong author_inner_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool author_inner_idSpecified
        { set {} }

        private string _answer;
        [ProtoMember(4, IsRequired = false, Name = @"answer", DataFormat = DataFormat.Default)]
        public string answer
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answerSpecified
        { set {} }
        
        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"SubmitDrawAnswerRsp")]
    public partial class SubmitDrawAnswerRsp : IExtensible
    {
        /// <summary>
        /// Response to SubmitDrawAnswerReq.
        /// </summary>
        public SubmitDrawAnswerRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        /// <summary>
        /// answer_status and star_num are signed ints in plain varint, so negatives take 10 bytes.
        /// </summary>
        private int? _answer_status;
        [ProtoMember(2, IsRequired = false, Name = @"answer_status", DataFormat = DataFormat.TwosComplement)]
        public int answer_status
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answer_statusSpecified
        { set {} }

        private int? _star_num;
        [ProtoMember(3, IsRequired = false, Name = @"star_num", DataFormat = DataFormat.TwosComplement)]
        public int star_num
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool star_numSpecified
        { set {} }
        
        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"Tag")]
    public partial class Tag : IExtensible
    {
        /// <summary>
        /// Tag entry. Like SplashInfo, field 1 is id rather than reserved_buf.
        /// </summary>
        public Tag() { }

        private int? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        { set {} }

        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        { set {} }

        /// <summary>
        /// TagStatus goes on the wire as its underlying integer value.
        /// </summary>
        private TagStatus? _status;
        [ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public TagStatus status
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool statusSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"TakeLotteryReq")]
    public partial class TakeLotteryReq : IExtensible
    {
        /// <summary>
        /// Request for a lottery draw in an activity.
        /// </summary>
        public TakeLotteryReq() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }

        private ulong? _activity_id;
        [ProtoMember(2, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
        public ulong activity_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activity_idSpecified
        { set {} }

        /// <summary>
        /// shared_id is a signed 32-bit int, while activity_id is an unsigned 64-bit int. Values
        /// above int.MaxValue cannot be carried in this field.
        /// </summary>
        private int? _shared_id;
        [ProtoMember(3, IsRequired = false, Name = @"shared_id", DataFormat = DataFormat.TwosComplement)]
        public int shared_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shared_idSpecified
        { set {} }

        private ProtoBuf.IExtension extensionObject;
    }

    [Serializable, ProtoContract(Name = @"TakeLotteryRsp")]
    public partial class TakeLotteryRsp : IExtensible
    {
        /// <summary>
        /// Response to TakeLotteryReq, carrying the drawn gift_id when one is present.
        /// </summary>
        public TakeLotteryRsp() { }

        private byte[] _reserved_buf;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        { set {} }
        
        private ulong? _gift_id;
        [ProtoMember(2, IsRequired = false, Name = @"gift_id", DataFormat = DataFormat.TwosComplement)]
        public ulong gift_id
        { set {} }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gift_idSpecified
        { set {} }
        
        private ProtoBuf.IExtension extensionObject;
    }

}
