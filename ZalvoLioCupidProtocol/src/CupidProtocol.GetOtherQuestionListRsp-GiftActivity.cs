/*
 * Declares protobuf-net message contracts that only hold data: no class here calls another, shares
 * state with another, or needs its members used in any order. The ProtoMember numbers fix the
 * binary layout; scalar and single-message members are optional with a DefaultValue, so a value
 * equal to that default is left off the wire, and a reference left null is not written. Each list
 * property is get-only over a readonly list created with the object, so it is never null and is
 * filled in place. Every class, nested ones included, implements IExtensible and keeps
 * unrecognized fields so they survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using QuestionGroup = ZalvoLio.Protocol.Venus.QuestionGroup;
using QuestionGroupBase = ZalvoLio.Protocol.Venus.QuestionGroupBase;

namespace ZalvoLio.Cupid.Protocol
{
    /// <summary>
    /// Reply combining a list of QuestionGroupBase contracts, a list of ints and four counters.
    /// [Serializable] only concerns .NET runtime serialization; the protobuf layout comes solely
    /// from ProtoContract and ProtoMember. Contract and property names are not written to the wire,
    /// so renaming them leaves the bytes unchanged, while changing a ProtoMember number breaks any
    /// reader built against the old number.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetOtherQuestionListRsp")]
    public class GetOtherQuestionListRsp : IExtensible
    {
        /// <summary>
        /// Field 1, repeated and length-delimited: each element is written as key byte 0x0A ((1
        /// &lt;&lt; 3) | 2), then its byte length, then its encoded body. With no setter, callers
        /// change the list through Add or Clear; the serializer likewise adds decoded items to this
        /// same list, so merging into an instance that already holds items appends rather than
        /// replaces.
        /// </summary>
        [ProtoMember(1, Name = "group_base_list", DataFormat = DataFormat.Default)]
        public List<QuestionGroupBase> group_base_list
        {
            get
            {
                return this._group_base_list;
            }
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint. Because DefaultValue is 0, a zero is
        /// omitted, so a reader can't tell an explicit 0 from an absent field. Example: begin_index
        /// = 5 becomes 0x20 0x05, where 0x20 is the key (4 &lt;&lt; 3) | 0 = 32; a negative value
        /// such as -1 is sign-extended and costs ten bytes.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "begin_index", DataFormat = DataFormat.TwosComplement)]
        public int begin_index
        {
            get
            {
                return this._begin_index;
            }
            set
            {
                this._begin_index = value;
            }
        }

        /// <summary>
        /// Same encoding as begin_index under field 5, key byte 0x28; nothing in this class checks
        /// it against begin_index or total, so any combination of the three is accepted.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = "end_index", DataFormat = DataFormat.TwosComplement)]
        public int end_index
        {
            get
            {
                return this._end_index;
            }
            set
            {
                this._end_index = value;
            }
        }

        /// <summary>
        /// Field 6 is set on its own and is not derived from group_base_list.Count, so the two can
        /// disagree and readers take each as sent.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name = "total", DataFormat = DataFormat.TwosComplement)]
        public int total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

        /// <summary>
        /// Attribute order on a property has no effect; this is field 7, key byte 0x38, and zero is
        /// omitted like the other counters.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "common_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int common_num
        {
            get
            {
                return this._common_num;
            }
            set
            {
                this._common_num = value;
            }
        }

        /// <summary>
        /// Field 2 has no IsPacked, so each element is written unpacked with its own key. Example:
        /// [1, 2, 3] becomes 10 01 10 02 10 03, six bytes, where a packed layout would be 12 03 01
        /// 02 03. Negative elements each take a ten-byte varint.
        /// </summary>
        [ProtoMember(2, Name = "match_list", DataFormat = DataFormat.TwosComplement)]
        public List<int> match_list
        {
            get
            {
                return this._match_list;
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation, reachable only through the interface, which
        /// protobuf-net calls while reading and writing. It passes extensionObject by ref so
        /// Extensible.GetExtensionObject can allocate storage into the field when createIfMissing
        /// is true; with false it returns whatever is stored, which is null until something created
        /// it. Field numbers this class doesn't declare are kept there and written back when the
        /// object is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Created with the instance and readonly, so group_base_list never returns null; an empty
        /// list writes no bytes, which a reader sees the same as an absent field.
        /// </summary>
        private readonly List<QuestionGroupBase> _group_base_list = new List<QuestionGroupBase>();

        private int _begin_index;

        private int _end_index;

        private int _total;

        private int _common_num;

        /// <summary>
        /// Same never-null rule as _group_base_list; the list is handed out by reference, so
        /// changes made through match_list change what gets serialized.
        /// </summary>
        private readonly List<int> _match_list = new List<int>();

        /// <summary>
        /// Per-instance store for unknown fields, null until GetExtensionObject is asked to create
        /// it; it is not shared between messages.
        /// </summary>
        private IExtension extensionObject;
    }


    /// <summary>
    /// Request with no declared members: a new instance serializes to zero bytes, and any fields
    /// that arrive in it land in the extension store.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetOwnerAllTagReq")]
    public class GetOwnerAllTagReq : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

    /// <summary>
    /// Reply carrying only a repeated Tag list under field 1; each Tag is encoded as a nested
    /// length-delimited message.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetOwnerAllTagRsp")]
    public class GetOwnerAllTagRsp : IExtensible
    {
        [ProtoMember(1, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<Tag> tag_list
        {
            get
            {
                return this._tag_list;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private readonly List<Tag> _tag_list = new List<Tag>();

        private IExtension extensionObject;
    }

    /// <summary>
    /// Request pairing an unsigned group_id with an int type under fields 1 and 2.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetOwnerGroupAnswerReq")]
    public class GetOwnerGroupAnswerReq : IExtensible
    {
        /// <summary>
        /// The uint is encoded as an unsigned varint: values up to 127 take one byte and a value
        /// like 4000000000 needs five, with no sign extension, unlike the int fields. Zero is
        /// omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "group_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint group_id
        {
            get
            {
                return this._group_id;
            }
            set
            {
                this._group_id = value;
            }
        }

        /// <summary>
        /// Plain int varint under field 2; negative values cost ten bytes and zero is omitted. The
        /// class gives no meaning to particular values.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private uint _group_id;

        private int _type;

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetOwnerGroupAnswerRsp")]
    public class GetOwnerGroupAnswerRsp : IExtensible
    {
        /// <summary>
        /// Single nested Answer message under field 1. A null reference is not written, and when
        /// the field is absent a newly built reply keeps _answer null, so callers must handle null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "answer", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Answer answer
        {
            get
            {
                return this._answer;
            }
            set
            {
                this._answer = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private Answer _answer;

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetOwnerProfileTagReq")]
    public class GetOwnerProfileTagReq : IExtensible
    {
        /// <summary>
        /// Int under field 1 with zero omitted, so a request built without setting num sends no
        /// bytes at all.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private int _num;

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetOwnerProfileTagRsp")]
    public class GetOwnerProfileTagRsp : IExtensible
    {
        [ProtoMember(1, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<Tag> tag_list
        {
            get
            {
                return this._tag_list;
            }
        }

        /// <summary>
        /// has_tag is an int, not a bool: any integer set is sent as is, and only zero is dropped.
        /// Nothing ties it to tag_list, so has_tag can be nonzero while the list is empty.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "has_tag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int has_tag
        {
            get
            {
                return this._has_tag;
            }
            set
            {
                this._has_tag = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private readonly List<Tag> _tag_list = new List<Tag>();

        private int _has_tag;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Member-less request; the num field of GetOwnerProfileTagReq is not part of this contract, so
    /// a num sent here goes to the extension store.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetOwnerProfileTagV2Req")]
    public class GetOwnerProfileTagV2Req : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetOwnerProfileTagV2Rsp")]
    public class GetOwnerProfileTagV2Rsp : IExtensible
    {
        /// <summary>
        /// Repeated strings, each written as key 0x0A, a length, then the UTF-8 bytes; for example
        /// "ab" becomes 0A 02 61 62. GetOwnerProfileTagRsp holds Tag messages under the same field
        /// number, so the two replies cannot be read with each other's class.
        /// </summary>
        [ProtoMember(1, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<string> tag_list
        {
            get
            {
                return this._tag_list;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private readonly List<string> _tag_list = new List<string>();

        private IExtension extensionObject;
    }

    /// <summary>
    /// Paging request with begin_index and end_index at 1 and 2. The same names sit at 2 and 3 in
    /// GetOwnerQuestionListRsp and at 4 and 5 in GetOtherQuestionListRsp; field numbers belong to
    /// each message, so copying values between these classes must go property by property, not by
    /// number.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetOwnerQuestionListReq")]
    public class GetOwnerQuestionListReq : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = "begin_index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int begin_index
        {
            get
            {
                return this._begin_index;
            }
            set
            {
                this._begin_index = value;
            }
        }

        [ProtoMember(2, IsRequired = false, Name = "end_index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int end_index
        {
            get
            {
                return this._end_index;
            }
            set
            {
                this._end_index = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private int _begin_index;

        private int _end_index;

        private IExtension extensionObject;
    }


    /// <summary>
    /// Reply carrying paging values next to a QuestionGroupBase list, numbered 1 to 4; it has
    /// neither match_list nor common_num from GetOtherQuestionListRsp.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetOwnerQuestionListRsp")]
    public class GetOwnerQuestionListRsp : IExtensible
    {
        [ProtoMember(1, Name = "group_base_list", DataFormat = DataFormat.Default)]
        public List<QuestionGroupBase> group_base_list
        {
            get
            {
                return this._group_base_list;
            }
        }

        [ProtoMember(2, IsRequired = false, Name = "begin_index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int begin_index
        {
            get
            {
                return this._begin_index;
            }
            set
            {
                this._begin_index = value;
            }
        }

        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = "end_index", DataFormat = DataFormat.TwosComplement)]
        public int end_index
        {
            get
            {
                return this._end_index;
            }
            set
            {
                this._end_index = value;
            }
        }

        /// <summary>
        /// Field 4, set independently of group_base_list.Count; zero is omitted like the indices.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "total", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private readonly List<QuestionGroupBase> _group_base_list = new List<QuestionGroupBase>();

        private int _begin_index;

        private int _end_index;

        private int _total;

        private IExtension extensionObject;
    }


    /// <summary>
    /// Request with one unsigned group_id under field 1; leaving it 0 produces an empty message.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetRandomQuestionReq")]
    public class GetRandomQuestionReq : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = "group_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint group_id
        {
            get
            {
                return this._group_id;
            }
            set
            {
                this._group_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private uint _group_id;

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetRandomQuestionRsp")]
    public class GetRandomQuestionRsp : IExtensible
    {
        /// <summary>
        /// Single QuestionGroup, the full type from the Venus alias rather than the
        /// QuestionGroupBase used by the list replies. Null is not written and stays null when the
        /// field is absent.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "group", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public QuestionGroup group
        {
            get
            {
                return this._group;
            }
            set
            {
                this._group = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private QuestionGroup _group;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Member-less request; the code itself does not link it to GetReceivedGiftActivityRsp, only
    /// the names pair them.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetReceivedGiftActivityReq")]
    public class GetReceivedGiftActivityReq : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetReceivedGiftActivityRsp")]
    public class GetReceivedGiftActivityRsp : IExtensible
    {
        /// <summary>
        /// Repeated GiftActivity messages, each a nested message with its own twelve fields;
        /// decoded items are added to the readonly list.
        /// </summary>
        [ProtoMember(1, Name = "gift_activity_list", DataFormat = DataFormat.Default)]
        public List<GiftActivity> gift_activity_list
        {
            get
            {
                return this._gift_activity_list;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private readonly List<GiftActivity> _gift_activity_list = new List<GiftActivity>();

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetRecommendListReq")]
    public class GetRecommendListReq : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetRecommendListRsp")]
    public class GetRecommendListRsp : IExtensible
    {
        /// <summary>
        /// Repeated AllUserInfo entries under field 1; an empty list and an absent field read the
        /// same.
        /// </summary>
        [ProtoMember(1, Name = "all_user_info", DataFormat = DataFormat.Default)]
        public List<AllUserInfo> all_user_info
        {
            get
            {
                return this._all_user_info;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private readonly List<AllUserInfo> _all_user_info = new List<AllUserInfo>();

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetRecommendTagV2Req")]
    public class GetRecommendTagV2Req : IExtensible
    {
        /// <summary>
        /// Int index under field 1 with zero omitted, so index 0 and an unset index produce the
        /// same empty request.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(1, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private int _index;

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "GetRecommendTagV2Rsp")]
    public class GetRecommendTagV2Rsp : IExtensible
    {
        [ProtoMember(1, Name = "tag_list", DataFormat = DataFormat.Default)]
        public List<string> tag_list
        {
            get
            {
                return this._tag_list;
            }
        }

        /// <summary>
        /// total is independent of tag_list.Count; a reply may carry a different number of strings
        /// than total, and nothing in this class reconciles them.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = "total", DataFormat = DataFormat.TwosComplement)]
        public int total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private readonly List<string> _tag_list = new List<string>();

        private int _total;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Request whose only field is raw bytes rather than a string, so the caller picks the text
    /// encoding before sending.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetTagSmartboxReq")]
    public class GetTagSmartboxReq : IExtensible
    {
        /// <summary>
        /// Length-delimited bytes under field 1: three bytes b1 b2 b3 go out as 0A 03 b1 b2 b3. A
        /// null array is not written; the getter returns the array itself, so editing its contents
        /// changes the message.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "input_tag", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] input_tag
        {
            get
            {
                return this._input_tag;
            }
            set
            {
                this._input_tag = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private byte[] _input_tag;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Reply made of an optional ResultHeader and a list of ResultItem, both declared as nested
    /// classes below and encoded as nested messages.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetTagSmartboxRsp")]
    public class GetTagSmartboxRsp : IExtensible
    {
        /// <summary>
        /// Null by default and skipped when null; an absent header leaves this null after reading,
        /// so smartnum and status need a null check before use.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "resultheader", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetTagSmartboxRsp.ResultHeader resultheader
        {
            get
            {
                return this._resultheader;
            }
            set
            {
                this._resultheader = value;
            }
        }

        /// <summary>
        /// Field 2, repeated ResultItem, written with key byte 0x12 before each element.
        /// </summary>
        [ProtoMember(2, Name = "resultlist", DataFormat = DataFormat.Default)]
        public List<GetTagSmartboxRsp.ResultItem> resultlist
        {
            get
            {
                return this._resultlist;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private GetTagSmartboxRsp.ResultHeader _resultheader;

        private readonly List<GetTagSmartboxRsp.ResultItem> _resultlist = new List<GetTagSmartboxRsp.ResultItem>();

        private IExtension extensionObject;

        /// <summary>
        /// Nested contract whose field numbers start again at 1, since each message has its own
        /// numbering; its bytes sit inside the length prefix of field 1 of GetTagSmartboxRsp.
        /// </summary>
        [Serializable]
        [ProtoContract(Name = "ResultHeader")]
        public class ResultHeader : IExtensible
        {
            [ProtoMember(1, IsRequired = false, Name = "smartnum", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(0)]
            public int smartnum
            {
                get
                {
                    return this._smartnum;
                }
                set
                {
                    this._smartnum = value;
                }
            }

            /// <summary>
            /// int status, zero omitted; values are carried without interpretation.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(0)]
            public int status
            {
                get
                {
                    return this._status;
                }
                set
                {
                    this._status = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            private int _smartnum;

            private int _status;

            private IExtension extensionObject;
        }
        /// <summary>
        /// Nested item pairing raw bytes with an integer count.
        /// </summary>
        [Serializable]
        [ProtoContract(Name = "ResultItem")]
        public class ResultItem : IExtensible
        {
            /// <summary>
            /// words is bytes, not a string, so no text decoding happens on read; turning them into
            /// text is left to the caller.
            /// </summary>
            [DefaultValue(null)]
            [ProtoMember(1, IsRequired = false, Name = "words", DataFormat = DataFormat.Default)]
            public byte[] words
            {
                get
                {
                    return this._words;
                }
                set
                {
                    this._words = value;
                }
            }

            [DefaultValue(0)]
            [ProtoMember(2, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
            public int num
            {
                get
                {
                    return this._num;
                }
                set
                {
                    this._num = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            private byte[] _words;

            private int _num;

            private IExtension extensionObject;
        }
    }

    /// <summary>
    /// Paging request with an opaque buffer, an unsigned 64-bit id and begin_idx and num, fields 1
    /// through 4.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserDiamondInfoReq")]
    public class GetUserDiamondInfoReq : IExtensible
    {
        /// <summary>
        /// Bytes carried as they are under field 1; null by default and then not written.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = "reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }

        /// <summary>
        /// ulong varint covering all 64 bits, so ulong.MaxValue takes ten bytes while small ids
        /// take one or two; zero is omitted, so an unset id and id 0 look the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "dest_inner_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong dest_inner_id
        {
            get
            {
                return this._dest_inner_id;
            }
            set
            {
                this._dest_inner_id = value;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "begin_idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int begin_idx
        {
            get
            {
                return this._begin_idx;
            }
            set
            {
                this._begin_idx = value;
            }
        }

        /// <summary>
        /// num under field 4, omitted at zero like begin_idx.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private byte[] _reserved_buf;

        private ulong _dest_inner_id;

        private int _begin_idx;

        private int _num;

        private IExtension extensionObject;
    }


    /// <summary>
    /// Reply with total_num, cur_begin_idx and a DiamondInfo list placed at field 4, after the
    /// counters.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserDiamondInfoRsp")]
    public class GetUserDiamondInfoRsp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = "reserved_buf", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }

        [ProtoMember(2, IsRequired = false, Name = "total_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int total_num
        {
            get
            {
                return this._total_num;
            }
            set
            {
                this._total_num = value;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int cur_begin_idx
        {
            get
            {
                return this._cur_begin_idx;
            }
            set
            {
                this._cur_begin_idx = value;
            }
        }

        /// <summary>
        /// Field 4 here, but diamond_info_list is field 2 in GetUserReceiveDiamondInfoRsp and
        /// GetUserSendDiamondInfoRsp, so these replies cannot be decoded with each other's classes.
        /// </summary>
        [ProtoMember(4, Name = "diamond_info_list", DataFormat = DataFormat.Default)]
        public List<DiamondInfo> diamond_info_list
        {
            get
            {
                return this._diamond_info_list;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private byte[] _reserved_buf;

        /// <summary>
        /// Never null. Backing fields are declared in a different order from the tags, which has no
        /// effect because only the ProtoMember numbers decide the layout.
        /// </summary>
        private readonly List<DiamondInfo> _diamond_info_list = new List<DiamondInfo>();

        private int _total_num;

        private int _cur_begin_idx;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Request with two 64-bit ids and three unsigned version numbers, fields 1 through 5; any of
    /// them left at 0 is omitted.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserInfoReq")]
    public class GetUserInfoReq : IExtensible
    {
        [DefaultValue(0f)]
        [ProtoMember(1, IsRequired = false, Name = "inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong inner_id
        {
            get
            {
                return this._inner_id;
            }
            set
            {
                this._inner_id = value;
            }
        }

        [DefaultValue(0f)]
        [ProtoMember(2, IsRequired = false, Name = "visit_inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong visit_inner_id
        {
            get
            {
                return this._visit_inner_id;
            }
            set
            {
                this._visit_inner_id = value;
            }
        }

        /// <summary>
        /// uint varint, zero omitted; the three version fields are independent and none is checked
        /// against another.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "base_version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint base_version
        {
            get
            {
                return this._base_version;
            }
            set
            {
                this._base_version = value;
            }
        }

        [ProtoMember(4, IsRequired = false, Name = "extra_version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint extra_version
        {
            get
            {
                return this._extra_version;
            }
            set
            {
                this._extra_version = value;
            }
        }

        [ProtoMember(5, IsRequired = false, Name = "pic_version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint pic_version
        {
            get
            {
                return this._pic_version;
            }
            set
            {
                this._pic_version = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private ulong _inner_id;

        private ulong _visit_inner_id;

        private uint _base_version;

        private uint _extra_version;

        private uint _pic_version;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Reply with one AllUserInfo and an int under fields 1 and 2.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserInfoRsp")]
    public class GetUserInfoRsp : IExtensible
    {
        /// <summary>
        /// Null when absent; a reply can carry more_recommend_cost without any user_info.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = "user_info", DataFormat = DataFormat.Default)]
        public AllUserInfo user_info
        {
            get
            {
                return this._user_info;
            }
            set
            {
                this._user_info = value;
            }
        }

        [ProtoMember(2, IsRequired = false, Name = "more_recommend_cost", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int more_recommend_cost
        {
            get
            {
                return this._more_recommend_cost;
            }
            set
            {
                this._more_recommend_cost = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private AllUserInfo _user_info;

        private int _more_recommend_cost;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Same numbers and types, 1 to 4, as GetUserDiamondInfoReq with the id named inner_id, so the
    /// two classes share a wire layout though not a type.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserReceiveDiamondInfoReq")]
    public class GetUserReceiveDiamondInfoReq : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = "reserved_buf", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }

        [DefaultValue(0f)]
        [ProtoMember(2, IsRequired = false, Name = "inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong inner_id
        {
            get
            {
                return this._inner_id;
            }
            set
            {
                this._inner_id = value;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "begin_idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int begin_idx
        {
            get
            {
                return this._begin_idx;
            }
            set
            {
                this._begin_idx = value;
            }
        }

        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private byte[] _reserved_buf;

        private ulong _inner_id;

        private int _begin_idx;

        private int _num;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Reply matching GetUserSendDiamondInfoRsp in fields 1 to 4, plus rank at field 5.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserReceiveDiamondInfoRsp")]
    public class GetUserReceiveDiamondInfoRsp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = "reserved_buf", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }

        [ProtoMember(2, Name = "diamond_info_list", DataFormat = DataFormat.Default)]
        public List<DiamondInfo> diamond_info_list
        {
            get
            {
                return this._diamond_info_list;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "total_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int total_num
        {
            get
            {
                return this._total_num;
            }
            set
            {
                this._total_num = value;
            }
        }

        [ProtoMember(4, IsRequired = false, Name = "cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int cur_begin_idx
        {
            get
            {
                return this._cur_begin_idx;
            }
            set
            {
                this._cur_begin_idx = value;
            }
        }

        /// <summary>
        /// int rank with zero omitted, so a rank of 0 and no rank are indistinguishable on read.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this._rank = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private byte[] _reserved_buf;

        private readonly List<DiamondInfo> _diamond_info_list = new List<DiamondInfo>();

        private int _total_num;

        private int _cur_begin_idx;

        private int _rank;

        private IExtension extensionObject;
    }


    /// <summary>
    /// Request without an id: begin_idx and num sit at 2 and 3, one lower than in the other two
    /// diamond requests, so their values can't be moved across by field number.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserSendDiamondInfoReq")]
    public class GetUserSendDiamondInfoReq : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = "reserved_buf", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }

        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = "begin_idx", DataFormat = DataFormat.TwosComplement)]
        public int begin_idx
        {
            get
            {
                return this._begin_idx;
            }
            set
            {
                this._begin_idx = value;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private byte[] _reserved_buf;

        private int _begin_idx;

        private int _num;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Fields 1 to 4 match the first four of GetUserReceiveDiamondInfoRsp, so bytes of that reply
    /// read here with rank kept in the extension store.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GetUserSendDiamondInfoRsp")]
    public class GetUserSendDiamondInfoRsp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = "reserved_buf", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }

        [ProtoMember(2, Name = "diamond_info_list", DataFormat = DataFormat.Default)]
        public List<DiamondInfo> diamond_info_list
        {
            get
            {
                return this._diamond_info_list;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "total_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int total_num
        {
            get
            {
                return this._total_num;
            }
            set
            {
                this._total_num = value;
            }
        }

        [ProtoMember(4, IsRequired = false, Name = "cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int cur_begin_idx
        {
            get
            {
                return this._cur_begin_idx;
            }
            set
            {
                this._cur_begin_idx = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private byte[] _reserved_buf;

        private readonly List<DiamondInfo> _diamond_info_list = new List<DiamondInfo>();

        private int _total_num;

        private int _cur_begin_idx;

        private IExtension extensionObject;
    }

    /// <summary>
    /// Payload nested in GetReceivedGiftActivityRsp, with twelve fields numbered 1 to 12, so each
    /// key fits in one byte, as keys do for field numbers up to 15.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "GiftActivity")]
    public class GiftActivity : IExtensible
    {
        /// <summary>
        /// long id as a plain varint: negative ids take ten bytes and zero is omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Unsigned 32-bit value with zero omitted; the class does not check begin_time against
        /// end_time.
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(2, IsRequired = false, Name = "begin_time", DataFormat = DataFormat.TwosComplement)]
        public uint begin_time
        {
            get
            {
                return this._begin_time;
            }
            set
            {
                this._begin_time = value;
            }
        }

        [ProtoMember(3, IsRequired = false, Name = "end_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint end_time
        {
            get
            {
                return this._end_time;
            }
            set
            {
                this._end_time = value;
            }
        }

        /// <summary>
        /// DefaultValue "" means an empty string is not written, but _image starts null, so a new
        /// instance, or one read without this field, returns null rather than the empty string; the
        /// other string members behave the same way.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = "image", DataFormat = DataFormat.Default)]
        public string image
        {
            get
            {
                return this._image;
            }
            set
            {
                this._image = value;
            }
        }

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = "title", DataFormat = DataFormat.Default)]
        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }

        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = "subtitle", DataFormat = DataFormat.Default)]
        public string subtitle
        {
            get
            {
                return this._subtitle;
            }
            set
            {
                this._subtitle = value;
            }
        }

        [ProtoMember(7, IsRequired = false, Name = "rule", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rule
        {
            get
            {
                return this._rule;
            }
            set
            {
                this._rule = value;
            }
        }

        /// <summary>
        /// Repeated GiftContent under field 8, with key byte 0x42 ((8 &lt;&lt; 3) | 2) before each
        /// element; get-only and filled in place.
        /// </summary>
        [ProtoMember(8, Name = "content", DataFormat = DataFormat.Default)]
        public List<GiftContent> content
        {
            get
            {
                return this._content;
            }
        }

        [ProtoMember(9, IsRequired = false, Name = "tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get
            {
                return this._tips;
            }
            set
            {
                this._tips = value;
            }
        }

        /// <summary>
        /// int status at field 10, key byte 0x50, zero omitted; no values are given meaning here.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        /// <summary>
        /// String at field 11, key byte 0x5A, skipped when null or empty.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = "cdkey", DataFormat = DataFormat.Default)]
        public string cdkey
        {
            get
            {
                return this._cdkey;
            }
            set
            {
                this._cdkey = value;
            }
        }

        /// <summary>
        /// String at field 12, key byte 0x62 ((12 &lt;&lt; 3) | 2), the highest field number in
        /// this contract.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = "message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private long _id;

        private uint _begin_time;

        private uint _end_time;

        private string _image;

        private string _title;

        private string _subtitle;

        private string _rule;

        /// <summary>
        /// Readonly and created with the instance, so content never returns null.
        /// </summary>
        private readonly List<GiftContent> _content = new List<GiftContent>();

        private string _tips;

        private int _status;

        private string _cdkey;

        private string _message;

        /// <summary>
        /// Unknown-field store for this activity alone, separate from the one in the enclosing
        /// reply.
        /// </summary>
        private IExtension extensionObject;
    }


}
