/*
 * Defines protobuf-net message contracts that carry optional scalars, nested messages and repeated
 * lists to and from the protobuf wire format. Every class reserves field 1 for an optional byte
 * buffer and numbers its other members from 2 upward, so tag numbers, not property names, decide
 * binary compatibility. Optional scalars live in nullable backing fields: the public property
 * reads zero when the field is absent, and a matching Specified flag reports and toggles presence.
 * Repeated members are getter-only lists that deserialization fills in place. Each class also
 * keeps an extension object that protobuf-net uses for fields the contract does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace ZalvoLio.Protocol.Venus
{
    /// <summary>
    /// Contract for GetNearbyArticleReq: two fixed-size float values in fields 2 and 3 and three
    /// varint ints in fields 4 to 6, all optional. A new instance has every field absent and writes
    /// nothing for them until a property is assigned.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNearbyArticleReq")]
    public class GetNearbyArticleReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The optional field-1 byte array; null means absent and is not written, while an empty
        /// array is present and encodes as key byte 0x0A (1 &lt;&lt; 3 | wire type 2) followed by a
        /// zero length byte.
        /// </summary>
        private byte[] _reserved_buf;
        /// <summary>
        /// The setter keeps the caller's array reference as is, so later changes made to that array
        /// show up in the next serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        /// <summary>
        /// Presence flag for field 1, derived only from whether the buffer reference is null;
        /// XmlIgnore keeps it from being written as an XML element of its own and Browsable(false)
        /// hides it from property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            // The test passes when the new flag equals the current absence: true while the buffer
            // is null, or false while it is set. Both branches assign null, so only false has a
            // visible effect, clearing a stored buffer; true never creates one and the getter
            // keeps returning false.
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// _latitude stays null until assigned, which is how absence is told apart from a real
        /// 0.0f; the getter alone cannot show the difference because it returns 0 in both cases.
        /// </summary>
        private float? _latitude;
        /// <summary>
        /// FixedSize writes the float as 4 little-endian IEEE 754 bytes after key 0x15 (2 &lt;&lt;
        /// 3 | wire type 5), so every present latitude costs 5 bytes whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float latitude
        {
            get { return this._latitude ?? default(float); }
            // Any assignment, 0 included, makes the field present; only latitudeSpecified = false
            // returns it to absent.
            set { this._latitude = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool latitudeSpecified
        {
            get { return this._latitude != null; }
            // Setting true while absent stores this.latitude, which reads 0 when null, so the
            // field becomes present as 0.0f; setting false while present stores null. The other
            // two cases change nothing, so setting true on a present value keeps that value.
            set
            {
                if (value == (this._latitude == null))
                    this._latitude = value ? this.latitude : (float?)null;
            }
        }

        /// <summary>
        /// Same scheme as latitude under field 3, key byte 0x1D (3 &lt;&lt; 3 | 5); the two
        /// coordinates are independent, so either can be present without the other.
        /// </summary>
        private float? _longitude;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float longitude
        {
            get { return this._longitude ?? default(float); }
            set { this._longitude = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool longitudeSpecified
        {
            get { return this._longitude != null; }
            // Trace: after longitude = 12.5f, setting longitudeSpecified = true finds the field
            // present and does nothing, so 12.5f survives; setting it to false then clears it and
            // the getter returns 0 again.
            set
            {
                if (value == (this._longitude == null))
                    this._longitude = value ? this.longitude : (float?)null;
            }
        }

        /// <summary>
        /// _sex_filter is a signed 32-bit varint in field 4 with key byte 0x20. TwosComplement
        /// means a negative value is sign-extended to 64 bits, so -1 takes ten bytes on the wire
        /// while 1 takes one.
        /// </summary>
        private int? _sex_filter;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sex_filter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex_filter
        {
            get { return this._sex_filter ?? default(int); }
            set { this._sex_filter = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sex_filterSpecified
        {
            get { return this._sex_filter != null; }
            set
            {
                if (value == (this._sex_filter == null))
                    this._sex_filter = value ? this.sex_filter : (int?)null;
            }
        }

        /// <summary>
        /// _detail_num and _simple_num (fields 5 and 6) follow the same nullable pattern; nothing
        /// here relates their values to each other or bounds them, so any int, negative included,
        /// is stored and sent as given.
        /// </summary>
        private int? _detail_num;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"detail_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int detail_num
        {
            get { return this._detail_num ?? default(int); }
            set { this._detail_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool detail_numSpecified
        {
            get { return this._detail_num != null; }
            set
            {
                if (value == (this._detail_num == null))
                    this._detail_num = value ? this.detail_num : (int?)null;
            }
        }

        /// <summary>
        /// Worked encoding for field 6: simple_num = 300 writes key 0x30 and then varint bytes 0xAC
        /// 0x02, three bytes in all.
        /// </summary>
        private int? _simple_num;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"simple_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int simple_num
        {
            get { return this._simple_num ?? default(int); }
            set { this._simple_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool simple_numSpecified
        {
            get { return this._simple_num != null; }
            set
            {
                if (value == (this._simple_num == null))
                    this._simple_num = value ? this.simple_num : (int?)null;
            }
        }

        /// <summary>
        /// extensionObject starts null; protobuf-net fills it during deserialization with fields
        /// whose numbers this contract lacks and writes them back when serializing, so unknown data
        /// round-trips through this instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member that passes the field by ref, letting
        /// Extensible.GetExtensionObject create and store an extension on demand when
        /// createIfMissing is true; with false it may leave the field null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetNearbyArticleRsp: besides field 1 it holds two repeated fields, a list of
    /// AuthorArticle messages in field 2 and a list of unsigned 64-bit values in field 3. Repeated
    /// fields have no Specified flag; an empty list is simply not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNearbyArticleRsp")]
    public class GetNearbyArticleRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// The list is created with the object and the field is readonly, so callers and the
        /// deserializer add to this one instance instead of replacing it; deserializing into an
        /// existing object appends to whatever it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AuthorArticle> _author_article_list = new global::System.Collections.Generic.List<AuthorArticle>();
        /// <summary>
        /// Without IsPacked, each AuthorArticle is written as its own length-delimited field-2
        /// record under key 0x12, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"author_article_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AuthorArticle> author_article_list
        {
            get { return this._author_article_list; }
        }

        /// <summary>
        /// Each ulong in more_inner_id_list is a separate field-3 varint under key 0x18; values at
        /// or above 2^63 take the full ten bytes, while a small value such as 5 takes one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _more_inner_id_list = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(3, Name=@"more_inner_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> more_inner_id_list
        {
            get { return this._more_inner_id_list; }
        }

        /// <summary>
        /// Unknown-field data belongs to this instance only; copying the public properties to a new
        /// GetNearbyArticleRsp does not carry it across, since this private field is not exposed by
        /// any member here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOtherGroupAnswerReq: an unsigned 32-bit value in field 2, an unsigned 64-bit
    /// value in field 3 and a signed int in field 4, each optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherGroupAnswerReq")]
    public class GetOtherGroupAnswerReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// group_id is a uint, so its varint never needs more than five bytes; 4294967295 encodes
        /// as 0xFF 0xFF 0xFF 0xFF 0x0F.
        /// </summary>
        private uint? _group_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group_id
        {
            get { return this._group_id ?? default(uint); }
            set { this._group_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        {
            get { return this._group_id != null; }
            set
            {
                // Because the getter returns default(uint) when absent, setting group_idSpecified
                // = true on a fresh instance makes group_id present as 0, which is then written as
                // key 0x10 plus a single zero byte.
                if (value == (this._group_id == null))
                    this._group_id = value ? this.group_id : (uint?)null;
            }
        }

        /// <summary>
        /// other_inner_id is a ulong varint in field 3; as with every nullable scalar here,
        /// assigning 0 still counts as present and is sent, so a reader can tell it apart from an
        /// absent field.
        /// </summary>
        private ulong? _other_inner_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"other_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong other_inner_id
        {
            get { return this._other_inner_id ?? default(ulong); }
            set { this._other_inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool other_inner_idSpecified
        {
            get { return this._other_inner_id != null; }
            set
            {
                if (value == (this._other_inner_id == null))
                    this._other_inner_id = value ? this.other_inner_id : (ulong?)null;
            }
        }

        /// <summary>
        /// type is a plain int in field 4 with no enum or range check, so any value passes through,
        /// and negatives cost ten bytes as TwosComplement varints.
        /// </summary>
        private int? _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return this._type ?? default(int); }
            set { this._type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return this._type != null; }
            set
            {
                if (value == (this._type == null))
                    this._type = value ? this.type : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOtherGroupAnswerRsp: two optional nested Answer messages in fields 2 and 3,
    /// then an int in field 4 and a uint in field 5. The nested messages use a null reference for
    /// absence instead of a Specified flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherGroupAnswerRsp")]
    public class GetOtherGroupAnswerRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// _owner_answer starts null, matching DefaultValue(null); a null reference is skipped when
        /// writing, while any non-null Answer is written length-prefixed under key 0x12, so one
        /// whose own encoding is empty still appears as 0x12 0x00.
        /// </summary>
        private Answer _owner_answer = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"owner_answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Answer owner_answer
        {
            get { return this._owner_answer; }
            set { this._owner_answer = value; }
        }

        /// <summary>
        /// _other_answer is independent of _owner_answer; both, one or neither may be set, and
        /// assigning the same Answer instance to both encodes it twice and reads back as two
        /// separate objects.
        /// </summary>
        private Answer _other_answer = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"other_answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Answer other_answer
        {
            get { return this._other_answer; }
            set { this._other_answer = value; }
        }

        /// <summary>
        /// match (field 4, key 0x20) reads 0 when absent, so code that must distinguish a sent 0
        /// from a missing value has to check matchSpecified.
        /// </summary>
        private int? _match;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int match
        {
            get { return this._match ?? default(int); }
            set { this._match = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool matchSpecified
        {
            get { return this._match != null; }
            set
            {
                if (value == (this._match == null))
                    this._match = value ? this.match : (int?)null;
            }
        }

        /// <summary>
        /// This group_id sits in field 5 (key 0x28), unlike field 2 in GetOtherGroupAnswerReq, so
        /// the same property name maps to different tag numbers in the two classes and their bytes
        /// are not interchangeable.
        /// </summary>
        private uint? _group_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group_id
        {
            get { return this._group_id ?? default(uint); }
            set { this._group_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        {
            get { return this._group_id != null; }
            set
            {
                if (value == (this._group_id == null))
                    this._group_id = value ? this.group_id : (uint?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOtherProfileTagReq: an optional ulong in field 2 and an optional int num in
    /// field 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherProfileTagReq")]
    public class GetOtherProfileTagReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private ulong? _other_inner_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"other_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong other_inner_id
        {
            get { return this._other_inner_id ?? default(ulong); }
            set { this._other_inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool other_inner_idSpecified
        {
            get { return this._other_inner_id != null; }
            set
            {
                if (value == (this._other_inner_id == null))
                    this._other_inner_id = value ? this.other_inner_id : (ulong?)null;
            }
        }

        /// <summary>
        /// num has no bounds check here; 0, negative and very large values are all stored and sent
        /// as given, and 0 counts as present once assigned.
        /// </summary>
        private int? _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return this._num ?? default(int); }
            set { this._num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return this._num != null; }
            set
            {
                if (value == (this._num == null))
                    this._num = value ? this.num : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOtherProfileTagRsp: a repeated list of Tag messages in field 2 and a
    /// repeated int list commom_list in field 3, each starting empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherProfileTagRsp")]
    public class GetOtherProfileTagRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// Tag elements are written one per field-2 record in list order and a reader appends them
        /// in arrival order, so order is preserved across a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Tag> _tag_list = new global::System.Collections.Generic.List<Tag>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Tag> tag_list
        {
            get { return this._tag_list; }
        }

        /// <summary>
        /// commom_list holds ints as unpacked varints under key 0x18; the values 1, 2, 3 encode as
        /// 0x18 0x01 0x18 0x02 0x18 0x03, six bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _commom_list = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"commom_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> commom_list
        {
            get { return this._commom_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOtherProfileTagV2Req: only field 1 and an optional ulong in field 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherProfileTagV2Req")]
    public class GetOtherProfileTagV2Req : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// visit_inner_id is the only value field; an instance with nothing assigned and no
        /// extension data encodes to an empty byte sequence, which still reads back as a message
        /// with every field absent.
        /// </summary>
        private ulong? _visit_inner_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"visit_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong visit_inner_id
        {
            get { return this._visit_inner_id ?? default(ulong); }
            set { this._visit_inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool visit_inner_idSpecified
        {
            get { return this._visit_inner_id != null; }
            set
            {
                if (value == (this._visit_inner_id == null))
                    this._visit_inner_id = value ? this.visit_inner_id : (ulong?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOtherProfileTagV2Rsp: field 2 is a repeated list of strings rather than Tag
    /// messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherProfileTagV2Rsp")]
    public class GetOtherProfileTagV2Rsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// Each string is written as UTF-8 with a length prefix under key 0x12, one record per
        /// element; an empty string still produces a record (0x12 0x00), so empty entries survive a
        /// round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _tag_list = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> tag_list
        {
            get { return this._tag_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOtherQuestionListReq: an optional ulong in field 2 and two optional ints,
    /// begin_index and end_index, in fields 3 and 4. Nothing here checks that begin_index is not
    /// above end_index or that either is non-negative.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherQuestionListReq")]
    public class GetOtherQuestionListReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private ulong? _other_inner_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"other_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong other_inner_id
        {
            get { return this._other_inner_id ?? default(ulong); }
            set { this._other_inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool other_inner_idSpecified
        {
            get { return this._other_inner_id != null; }
            set
            {
                if (value == (this._other_inner_id == null))
                    this._other_inner_id = value ? this.other_inner_id : (ulong?)null;
            }
        }

        /// <summary>
        /// begin_index and end_index are separate nullable fields, so one may be sent without the
        /// other; an absent one reads as 0 through its getter.
        /// </summary>
        private int? _begin_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"begin_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_index
        {
            get { return this._begin_index ?? default(int); }
            set { this._begin_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_indexSpecified
        {
            get { return this._begin_index != null; }
            set
            {
                if (value == (this._begin_index == null))
                    this._begin_index = value ? this.begin_index : (int?)null;
            }
        }

        /// <summary>
        /// Worked case: begin_index = 0 and end_index = 19 mark both present and encode as 0x18
        /// 0x00 0x20 0x13, four bytes, since 0 is still written once assigned.
        /// </summary>
        private int? _end_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end_index
        {
            get { return this._end_index ?? default(int); }
            set { this._end_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_indexSpecified
        {
            get { return this._end_index != null; }
            set
            {
                if (value == (this._end_index == null))
                    this._end_index = value ? this.end_index : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOtherQuestionListRsp: a repeated QuestionGroupBase list in field 2, a
    /// repeated int list in field 3, then four optional ints in fields 4 to 7. The two lists are
    /// independent fields and nothing in this class keeps their lengths equal.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherQuestionListRsp")]
    public class GetOtherQuestionListRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private readonly global::System.Collections.Generic.List<QuestionGroupBase> _group_base_list = new global::System.Collections.Generic.List<QuestionGroupBase>();
        [global::ProtoBuf.ProtoMember(2, Name=@"group_base_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QuestionGroupBase> group_base_list
        {
            get { return this._group_base_list; }
        }

        /// <summary>
        /// match_list is written as unpacked field-3 varints; its element count on reading comes
        /// only from how many records arrive, not from any stored length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _match_list = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"match_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> match_list
        {
            get { return this._match_list; }
        }

        /// <summary>
        /// This class carries begin_index and end_index in fields 4 and 5, one number higher than
        /// in GetOtherQuestionListReq, so code copying values between the two must go by property,
        /// not by tag number.
        /// </summary>
        private int? _begin_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"begin_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_index
        {
            get { return this._begin_index ?? default(int); }
            set { this._begin_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_indexSpecified
        {
            get { return this._begin_index != null; }
            set
            {
                if (value == (this._begin_index == null))
                    this._begin_index = value ? this.begin_index : (int?)null;
            }
        }

        private int? _end_index;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end_index
        {
            get { return this._end_index ?? default(int); }
            set { this._end_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_indexSpecified
        {
            get { return this._end_index != null; }
            set
            {
                if (value == (this._end_index == null))
                    this._end_index = value ? this.end_index : (int?)null;
            }
        }

        /// <summary>
        /// total (field 6, key 0x30) is an independent optional int; it is not computed from
        /// group_base_list.Count, so the two can differ.
        /// </summary>
        private int? _total;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total
        {
            get { return this._total ?? default(int); }
            set { this._total = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool totalSpecified
        {
            get { return this._total != null; }
            set
            {
                if (value == (this._total == null))
                    this._total = value ? this.total : (int?)null;
            }
        }

        /// <summary>
        /// common_num is field 7 with key 0x38; like the others it reads 0 when absent, so a zero
        /// from the getter alone does not show that the sender set it.
        /// </summary>
        private int? _common_num;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"common_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int common_num
        {
            get { return this._common_num ?? default(int); }
            set { this._common_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool common_numSpecified
        {
            get { return this._common_num != null; }
            set
            {
                if (value == (this._common_num == null))
                    this._common_num = value ? this.common_num : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOwnerAllTagReq: it declares only the optional field-1 buffer, so with no
    /// buffer and no extension data it encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerAllTagReq")]
    public class GetOwnerAllTagReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOwnerAllTagRsp: a single repeated Tag list in field 2 besides field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerAllTagRsp")]
    public class GetOwnerAllTagRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// Reading a message with no field-2 records leaves tag_list empty rather than null,
        /// because the list is created in the field initializer.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Tag> _tag_list = new global::System.Collections.Generic.List<Tag>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Tag> tag_list
        {
            get { return this._tag_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOwnerGroupAnswerReq: an optional uint in field 2 and an optional int in
    /// field 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerGroupAnswerReq")]
    public class GetOwnerGroupAnswerReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private uint? _group_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group_id
        {
            get { return this._group_id ?? default(uint); }
            set { this._group_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        {
            get { return this._group_id != null; }
            set
            {
                if (value == (this._group_id == null))
                    this._group_id = value ? this.group_id : (uint?)null;
            }
        }

        /// <summary>
        /// type here is field 3 with key 0x18, whereas GetOtherGroupAnswerReq places the same name
        /// in field 4.
        /// </summary>
        private int? _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return this._type ?? default(int); }
            set { this._type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return this._type != null; }
            set
            {
                if (value == (this._type == null))
                    this._type = value ? this.type : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOwnerGroupAnswerRsp: one optional nested Answer in field 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerGroupAnswerRsp")]
    public class GetOwnerGroupAnswerRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// A null answer means the field was absent or never set; callers must null-check before
        /// reading its members, since no empty Answer is created on demand.
        /// </summary>
        private Answer _answer = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Answer answer
        {
            get { return this._answer; }
            set { this._answer = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOwnerProfileTagReq: only an optional int num in field 2 besides field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerProfileTagReq")]
    public class GetOwnerProfileTagReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// num uses key 0x10 here; an instance with num = 10 encodes that field as 0x10 0x0A, two
        /// bytes.
        /// </summary>
        private int? _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return this._num ?? default(int); }
            set { this._num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return this._num != null; }
            set
            {
                if (value == (this._num == null))
                    this._num = value ? this.num : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOwnerProfileTagRsp: a repeated Tag list in field 2 and an optional int
    /// has_tag in field 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerProfileTagRsp")]
    public class GetOwnerProfileTagRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private readonly global::System.Collections.Generic.List<Tag> _tag_list = new global::System.Collections.Generic.List<Tag>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Tag> tag_list
        {
            get { return this._tag_list; }
        }

        /// <summary>
        /// has_tag is an int, not a bool, and nothing ties it to tag_list.Count; it can be present
        /// as 0 with a non-empty list, or absent with one.
        /// </summary>
        private int? _has_tag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"has_tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int has_tag
        {
            get { return this._has_tag ?? default(int); }
            set { this._has_tag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_tagSpecified
        {
            get { return this._has_tag != null; }
            set
            {
                if (value == (this._has_tag == null))
                    this._has_tag = value ? this.has_tag : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOwnerProfileTagV2Req: the same shape as GetOwnerAllTagReq, only the optional
    /// field-1 buffer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerProfileTagV2Req")]
    public class GetOwnerProfileTagV2Req : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOwnerProfileTagV2Rsp: a repeated string list in field 2, encoded the same
    /// way as in GetOtherProfileTagV2Rsp.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerProfileTagV2Rsp")]
    public class GetOwnerProfileTagV2Rsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// The property has no setter, so replacing the whole list means calling Clear and then
        /// AddRange on this existing instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _tag_list = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> tag_list
        {
            get { return this._tag_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetOwnerQuestionListReq: begin_index in field 2 and end_index in field 3, both
    /// optional ints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerQuestionListReq")]
    public class GetOwnerQuestionListReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// Here begin_index is field 2 (key 0x10), whereas GetOtherQuestionListReq puts
        /// other_inner_id in field 2 and begin_index in field 3.
        /// </summary>
        private int? _begin_index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"begin_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_index
        {
            get { return this._begin_index ?? default(int); }
            set { this._begin_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_indexSpecified
        {
            get { return this._begin_index != null; }
            set
            {
                if (value == (this._begin_index == null))
                    this._begin_index = value ? this.begin_index : (int?)null;
            }
        }

        private int? _end_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end_index
        {
            get { return this._end_index ?? default(int); }
            set { this._end_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_indexSpecified
        {
            get { return this._end_index != null; }
            set
            {
                if (value == (this._end_index == null))
                    this._end_index = value ? this.end_index : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Contract for GetOwnerQuestionListRsp: a repeated QuestionGroupBase list in field 2 and
    /// optional begin_index, end_index and total in fields 3 to 5; unlike GetOtherQuestionListRsp
    /// it has no match list and no common_num.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOwnerQuestionListRsp")]
    public class GetOwnerQuestionListRsp : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        private readonly global::System.Collections.Generic.List<QuestionGroupBase> _group_base_list = new global::System.Collections.Generic.List<QuestionGroupBase>();
        [global::ProtoBuf.ProtoMember(2, Name=@"group_base_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QuestionGroupBase> group_base_list
        {
            get { return this._group_base_list; }
        }

        private int? _begin_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"begin_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int begin_index
        {
            get { return this._begin_index ?? default(int); }
            set { this._begin_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_indexSpecified
        {
            get { return this._begin_index != null; }
            set
            {
                if (value == (this._begin_index == null))
                    this._begin_index = value ? this.begin_index : (int?)null;
            }
        }

        private int? _end_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end_index
        {
            get { return this._end_index ?? default(int); }
            set { this._end_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_indexSpecified
        {
            get { return this._end_index != null; }
            set
            {
                if (value == (this._end_index == null))
                    this._end_index = value ? this.end_index : (int?)null;
            }
        }

        /// <summary>
        /// total here is field 5 (key 0x28), not field 6 as in GetOtherQuestionListRsp.
        /// </summary>
        private int? _total;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total
        {
            get { return this._total ?? default(int); }
            set { this._total = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool totalSpecified
        {
            get { return this._total != null; }
            set
            {
                if (value == (this._total == null))
                    this._total = value ? this.total : (int?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Contract for GetPresentListReq: an optional ulong version in field 2 besides field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetPresentListReq")]
    public class GetPresentListReq : global::ProtoBuf.IExtensible
    {
        private byte[] _reserved_buf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set
            {
                if (value == (this._reserved_buf == null))
                    this.reserved_buf = null;
            }
        }

        /// <summary>
        /// An absent version and version = 0 read the same through the getter; only
        /// versionSpecified tells them apart, and once set, 0 encodes as 0x10 0x00.
        /// </summary>
        private ulong? _version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong version
        {
            get { return this._version ?? default(ulong); }
            set { this._version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return this._version != null; }
            set
            {
                // versionSpecified = false on a present version stores null, so the field is
                // dropped from the next serialization and the getter falls back to 0.
                if (value == (this._version == null))
                    this._version = value ? this.version : (ulong?)null;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
