/*
 * Defines a protobuf-net message with three optional scalars (a ulong, a uint and an int), an
 * optional string and two optional AuthorInfo sub-messages. The scalars are backed by nullable
 * fields, so absence differs from zero. Each ...Specified property reports presence, and
 * protobuf-net uses it to decide what to write. The two AuthorInfo fields have no Specified
 * companion and are left out when null. Unknown fields are kept through the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 评论
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"Comment")]
    public class Comment : ProtoBuf.IExtensible {
        private ulong? _comment_id;

        private uint? _time;

        private string _content;

        private AuthorInfo _from_user;
        private AuthorInfo _to_user;
        private int? _from_user_anonymous;
        private ProtoBuf.IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"comment_id", DataFormat = DataFormat.TwosComplement)]

        public ulong comment_id

        {

            // Reading before a value is set throws InvalidOperationException from Nullable.Value,
            // so test comment_idSpecified first.
            get { return _comment_id.Value; }

            set { _comment_id = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool comment_idSpecified

        {

            get { return _comment_id != null; }

            // Setting true on an unset id stores 0 through GetValueOrDefault, and setting false
            // clears it. A value that matches the current state changes nothing.
            set { if (value == (_comment_id == null)) _comment_id = value ? this._comment_id.GetValueOrDefault() : (ulong?)null; }

        }

        /// <summary>
        /// The uint is written as a varint, so 1000 encodes in two bytes; the getter throws if the
        /// value was never set.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]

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

            set { if (value == (_time == null)) _time = value ? this._time.GetValueOrDefault() : (uint?)null; }

        }

        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]

        public string content

        {

            get { return _content; }

            set { _content = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool contentSpecified

        {

            get { return _content != null; }

            // False clears the string so field 3 is omitted; any non-null string, whatever its
            // length, counts as present.
            set { if (value == (_content == null)) _content = value ? this.content : (string)null; }

        }

        /// <summary>
        /// A null sender is not serialized; assigning an AuthorInfo makes field 4 appear on the
        /// wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"from_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AuthorInfo from_user
        {
            get { return _from_user; }
            set { _from_user = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"to_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AuthorInfo to_user
        {
            get { return _to_user; }
            set { _to_user = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"from_user_anonymous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int from_user_anonymous
        {
            get
            {
                // Throws when field 6 was never received or assigned, so check
                // from_user_anonymousSpecified before reading.
                return this._from_user_anonymous.Value;
            }
            set
            {
                this._from_user_anonymous = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool from_user_anonymousSpecified
        {
            get { return _from_user_anonymous != null; }
            set { if (value == (_from_user_anonymous == null)) _from_user_anonymous = value ? this.from_user_anonymous : (int?)null; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
