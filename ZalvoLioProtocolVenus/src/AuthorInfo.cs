/*
 * Describes the public profile of an author as a protobuf-net message with thirteen optional
 * fields and an extension slot. Each field has a private backing store, a typed property bound to
 * the field number in its ProtoMember attribute, and a Specified property. protobuf-net and
 * XmlSerializer read that Specified property to decide whether the member is present. Absence is
 * kept as null in the backing store, so decoding a message that omits a field leaves its store
 * null and its Specified false. Encoding writes only the fields whose Specified is true.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 作者公开信息
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"AuthorInfo")]
    public class AuthorInfo : ProtoBuf.IExtensible {
        /// <summary>
        /// Each optional scalar is held as a nullable so that "not sent" differs from zero; the
        /// public getter reads .Value and throws InvalidOperationException when the field is
        /// absent, so check the matching Specified flag first.
        /// </summary>
        private ulong? _inner_id;
        /// <summary>
        /// Reading nickname or head_url never throws, unlike the numeric properties; an absent
        /// string simply reads back as null.
        /// </summary>
        private string _nickname;
        private string _head_url;
        /// <summary>
        /// With TwosComplement an int is widened to 64 bits before varint encoding, so a negative
        /// lock_status takes ten bytes on the wire while small positive values take one.
        /// </summary>
        private int? _lock_status;
        /// <summary>
        /// Inside every setter in this class the bare word value is the setter's argument, not the
        /// property named value; the property has to be reached as this.value.
        /// </summary>
        private int? _value;
        private float? _distance;

        private uint? _time;

        private int? _sex;

        private int? _vip_level;

        private int? _friend_type;

        private int? _province_id;

        private int? _city_id;
        private int? _age;



        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true, so a message
        /// with no extra fields holds no extension object.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;



        /// <summary>
        /// Field numbers are the wire identity of each member; renumbering or reusing one breaks
        /// decoding against the other side, while renaming the property does not.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong inner_id
        {
            get { return _inner_id.Value; }
            set { _inner_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool inner_idSpecified
        {
            // This flag decides whether field 1 is written, so a present zero is still sent:
            // inner_id = 0 gives the tag byte (1 << 3) | 0 = 0x08 followed by the varint 0x00.
            get { return _inner_id != null; }
            // Setting true on an absent field sets it to 0. Setting false clears the field so it is
            // not serialized.
            set { if (value == (_inner_id == null)) _inner_id = value ? this._inner_id.GetValueOrDefault() : (ulong?)null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nicknameSpecified
        {
            get { return _nickname != null; }
            // Setting true while the string is null assigns this.nickname, which is that same
            // null, so the flag stays false; only setting false has an effect, and it clears the
            // text.
            set { if (value == (_nickname == null)) _nickname = value ? this.nickname : (string)null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_url
        {
            get { return _head_url; }
            set { _head_url = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_urlSpecified
        {
            get { return _head_url != null; }
            set { if (value == (_head_url == null)) _head_url = value ? this.head_url : (string)null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"lock_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lock_status
        {
            get { return _lock_status.Value; }
            set { _lock_status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lock_statusSpecified
        {
            get { return _lock_status != null; }
            // Setting true while absent stores GetValueOrDefault(), which is 0, so lock_status
            // then reads 0 and is serialized; true while present, or false while absent, leaves
            // the field as it is.
            set { if (value == (_lock_status == null)) _lock_status = value ? this._lock_status.GetValueOrDefault() : (int?)null; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value
        {
            get { return _value.Value; }
            set { _value = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueSpecified
        {
            get { return _value != null; }
            // Here value is the bool argument and this._value is the int backing store, so the
            // test compares the request with whether field 5 is currently missing.
            set { if (value == (_value == null)) _value = value ? this._value.GetValueOrDefault() : (int?)null; }
        }
        /// <summary>
        /// FixedSize writes the float as four raw bytes rather than a varint, so the peer must
        /// declare this field as a float.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float distance
        {
            get { return _distance.Value; }
            set { _distance = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool distanceSpecified
        {
            get { return _distance != null; }
            // An absent distance becomes 0f when this is set true, and it is then written as the
            // tag byte (6 << 3) | 5 = 0x35 followed by four zero bytes.
            set { if (value == (_distance == null)) _distance = value ? this._distance.GetValueOrDefault() : (float?)null; }
        }

        /// <summary>
        /// The value is unsigned 32-bit; a time above int.MaxValue still round-trips here but turns
        /// negative if read into an int.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]

        public uint time

        {

            get { return _time.Value; }

            set { _time = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool timeSpecified

        {

            get { return _time != null; }

            // Trace for clearing: with value false and _time holding 5, the test false == false
            // passes and the store becomes null, so time is omitted on the next encode.
            set { if (value == (_time == null)) _time = value ? this._time.GetValueOrDefault() : (uint?)null; }

        }
        [ProtoMember(8, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]

        public int sex

        {

            get { return _sex.Value; }

            set { _sex = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool sexSpecified

        {

            get { return _sex != null; }

            set { if (value == (_sex == null)) _sex = value ? this._sex.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(9, IsRequired = false, Name = @"vip_level", DataFormat = DataFormat.TwosComplement)]

        public int vip_level

        {

            get { return _vip_level.Value; }

            set { _vip_level = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool vip_levelSpecified

        {

            get { return _vip_level != null; }

            set { if (value == (_vip_level == null)) _vip_level = value ? this._vip_level.GetValueOrDefault() : (int?)null; }

        }
        /// <summary>
        /// Field numbers 1 to 15 fit their tag in one byte, so friend_type uses (10 &lt;&lt; 3) | 0
        /// = 0x50, while a field numbered 16 or above would need two tag bytes.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"friend_type", DataFormat = DataFormat.TwosComplement)]

        public int friend_type

        {

            get { return _friend_type.Value; }

            set { _friend_type = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool friend_typeSpecified

        {

            get { return _friend_type != null; }

            set { if (value == (_friend_type == null)) _friend_type = value ? this._friend_type.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(11, IsRequired = false, Name = @"province_id", DataFormat = DataFormat.TwosComplement)]

        public int province_id

        {

            get { return _province_id.Value; }

            set { _province_id = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool province_idSpecified

        {

            get { return _province_id != null; }

            set { if (value == (_province_id == null)) _province_id = value ? this._province_id.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(12, IsRequired = false, Name = @"city_id", DataFormat = DataFormat.TwosComplement)]

        public int city_id

        {

            get { return _city_id.Value; }

            set { _city_id = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool city_idSpecified

        {

            get { return _city_id != null; }

            set { if (value == (_city_id == null)) _city_id = value ? this._city_id.GetValueOrDefault() : (int?)null; }
        }
        /// <summary>
        /// Age holds the highest number in use, 13; a new member must take an unused number, and 14
        /// or 15 still keeps a one-byte tag.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"age", DataFormat = DataFormat.TwosComplement)]

        public int age

        {

            get { return _age.Value; }

            set { _age = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool ageSpecified

        {

            get { return _age != null; }

            // As with the other int flags, setting true on an absent age records 0, which a reader
            // cannot then tell apart from a real age of 0.
            set { if (value == (_age == null)) _age = value ? this._age.GetValueOrDefault() : (int?)null; }

        }
        /// <summary>
        /// Unknown fields received from a newer peer are kept in extensionObject and written back
        /// on re-serialization, so they survive a decode and encode round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so the library helper can create and store the extension
            // object on first demand; with createIfMissing false it returns the current field,
            // which may be null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
