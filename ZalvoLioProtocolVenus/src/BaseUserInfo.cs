/*
 * Carries a user's basic profile as a protobuf-net message with twelve optional fields, three
 * strings and nine ints, plus an extension slot. Each field has a nullable or reference backing
 * store, a property bound to a fixed field number, and a Specified property that reports and
 * toggles presence. Decoding sets only the fields found in the input, and encoding writes only
 * those whose Specified is true.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 基本信息
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BaseUserInfo")]
    public class BaseUserInfo : ProtoBuf.IExtensible {
        /// <summary>
        /// String fields need no separate nullable: null means absent, and an empty string is still
        /// sent as a present field.
        /// </summary>
        private string _nick;
        /// <summary>
        /// The meaning of each sex code is not defined in this class; any int is accepted and sent
        /// as is.
        /// </summary>
        private int? _sex;
        private string _birthday;
        /// <summary>
        /// country, province and city are separate optional ids, and nothing here checks that they
        /// agree with one another.
        /// </summary>
        private int? _country;
        private int? _province;
        private int? _city;
        private int? _job;
        /// <summary>
        /// No unit or range is enforced for height; a negative value is sent as a ten-byte varint.
        /// </summary>
        private int? _height;
        private int? _blood_type;
        /// <summary>
        /// Age is stored apart from birthday, and nothing in this class keeps the two consistent.
        /// </summary>
        private int? _age;
        private int? _constellation;
        private string _head_url;
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A string is written as UTF-8, length-delimited; nick = "Al" encodes as the tag 0x0A,
        /// which is (1 &lt;&lt; 3) | 2, then the length 0x02, then the two character bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nick", DataFormat = DataFormat.Default)]

        public string nick

        {

            get { return _nick; }

            set { _nick = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool nickSpecified

        {

            get { return _nick != null; }

            // For a string, setting true while null assigns this.nick, which is still null, so
            // nothing changes; only false acts, and it clears the text.
            set { if (value == (_nick == null)) _nick = value ? this.nick : (string)null; }

        }
        /// <summary>
        /// Reading sex when sexSpecified is false throws; all int fields in this class behave the
        /// same way.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]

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

            // Setting true on an absent sex stores 0 through GetValueOrDefault, and that 0 is then
            // written as field 2.
            set { if (value == (_sex == null)) _sex = value ? this._sex.GetValueOrDefault() : (int?)null; }

        }
        /// <summary>
        /// Birthday is carried as free text, so no date format is enforced by this contract.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"birthday", DataFormat = DataFormat.Default)]

        public string birthday

        {

            get { return _birthday; }

            set { _birthday = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool birthdaySpecified

        {

            get { return _birthday != null; }

            // Same rule as nickSpecified: the flag can clear birthday but cannot make a null
            // birthday present.
            set { if (value == (_birthday == null)) _birthday = value ? this.birthday : (string)null; }

        }
        [ProtoMember(4, IsRequired = false, Name = @"country", DataFormat = DataFormat.TwosComplement)]

        public int country

        {

            get { return _country.Value; }

            set { _country = value; }

        }

                [XmlIgnore]

        [Browsable(false)]
        public bool countrySpecified

        {

            get { return _country != null; }

            // Trace: with country absent and value false, false == true fails and nothing happens;
            // with country 5 and value false, the test passes and the store is set to null.
            set { if (value == (_country == null)) _country = value ? this._country.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(5, IsRequired = false, Name = @"province", DataFormat = DataFormat.TwosComplement)]

        public int province

        {

            get { return _province.Value; }

            set { _province = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool provinceSpecified

        {

            get { return _province != null; }

            set { if (value == (_province == null)) _province = value ? this._province.GetValueOrDefault() : (int?)null; }

        }

        [ProtoMember(6, IsRequired = false, Name = @"city", DataFormat = DataFormat.TwosComplement)]

        public int city

        {

            get { return _city.Value; }

            set { _city = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool citySpecified

        {

            get { return _city != null; }

            set { if (value == (_city == null)) _city = value ? this._city.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(7, IsRequired = false, Name = @"job", DataFormat = DataFormat.TwosComplement)]

        public int job

        {

            get { return _job.Value; }

            set { _job = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool jobSpecified

        {

            get { return _job != null; }

            set { if (value == (_job == null)) _job = value ? this._job.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(8, IsRequired = false, Name = @"height", DataFormat = DataFormat.TwosComplement)]

        public int height

        {

            get { return _height.Value; }

            set { _height = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool heightSpecified

        {

            get { return _height != null; }

            set { if (value == (_height == null)) _height = value ? this._height.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(9, IsRequired = false, Name = @"blood_type", DataFormat = DataFormat.TwosComplement)]

        public int blood_type

        {

            get { return _blood_type.Value; }

            set { _blood_type = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool blood_typeSpecified

        {

            get { return _blood_type != null; }

            set { if (value == (_blood_type == null)) _blood_type = value ? this._blood_type.GetValueOrDefault() : (int?)null; }

        }
        /// <summary>
        /// Field numbers belong to each message on its own, so age is field 10 here but field 13 in
        /// AuthorInfo.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"age", DataFormat = DataFormat.TwosComplement)]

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

            set { if (value == (_age == null)) _age = value ? this._age.GetValueOrDefault() : (int?)null; }

        }
        [ProtoMember(11, IsRequired = false, Name = @"constellation", DataFormat = DataFormat.TwosComplement)]

        public int constellation

        {

            get { return _constellation.Value; }

            set { _constellation = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool constellationSpecified

        {

            get { return _constellation != null; }

            // As with every int flag here, setting true on an absent constellation records 0,
            // which afterwards cannot be told apart from a real code of 0.
            set { if (value == (_constellation == null)) _constellation = value ? this._constellation.GetValueOrDefault() : (int?)null; }

        }
        /// <summary>
        /// Tag 12 is the last field; a new member needs an unused number above it to stay
        /// compatible with older readers.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"head_url", DataFormat = DataFormat.Default)]

        public string head_url

        {

            get { return _head_url; }

            set { _head_url = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool head_urlSpecified

        {

            get { return _head_url != null; }

            // head_url can only be made present by assigning it; setting this flag true on a null
            // value does nothing.
            set { if (value == (_head_url == null)) _head_url = value ? this.head_url : (string)null; }
        }
        /// <summary>
        /// Keeps fields this contract does not declare, so forwarding a decoded message does not
        /// drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the field by ref so the helper creates the extension object only when
            // createIfMissing is true and none exists yet.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
