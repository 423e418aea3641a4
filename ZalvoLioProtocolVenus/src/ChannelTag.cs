/*
 * Describes a tag on a channel as four optional fields covering a name, a type code and a time
 * window, each with its own presence flag, plus an extension slot. Decoding sets only the fields
 * present, and encoding writes only those whose Specified is true.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// The Name in ProtoContract gives the message's schema name; the bytes on the wire identify
    /// fields only by number.
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"ChannelTag")]
    public class ChannelTag : ProtoBuf.IExtensible {
        /// <summary>
        /// An optional tag with a name, a type and a time window; each part may be absent on its
        /// own.
        /// </summary>
        private string _tag_name;

        /// <summary>
        /// What each tag_type code means is not defined here; any int is carried.
        /// </summary>
        private int? _tag_type;

        /// <summary>
        /// The start and end times are unsigned; nothing here checks that start_time is not after
        /// end_time.
        /// </summary>
        private uint? _start_time;


        private uint? _end_time;
        private ProtoBuf.IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"tag_name", DataFormat = DataFormat.Default)]

        public string tag_name

        {

            get { return _tag_name; }

            set { _tag_name = value; }

        }
        [XmlIgnore]

        [Browsable(false)]

        public bool tag_nameSpecified

        {

            get { return _tag_name != null; }

            // Setting true on a null tag_name has no effect, because it assigns the same null
            // back.
            set { if (value == (_tag_name == null)) _tag_name = value ? this.tag_name : (string)null; }

        }
        [ProtoMember(2, IsRequired = false, Name = @"tag_type", DataFormat = DataFormat.TwosComplement)]
        public int tag_type
        {
            get { return _tag_type.Value; }
            set { _tag_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tag_typeSpecified
        {
            get { return _tag_type != null; }
            set { if (value == (_tag_type == null)) _tag_type = value ? this._tag_type.GetValueOrDefault() : (int?)null; }
        }
        /// <summary>
        /// Times are uint varints: values below 128 take one byte, and values from 2^28 up take
        /// five, the most a uint needs.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]

        public uint start_time

        {

            get { return _start_time.Value; }

            set { _start_time = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool start_timeSpecified

        {

            get { return _start_time != null; }

            // Setting true on an absent start_time stores 0, which then goes out as a real time.
            set { if (value == (_start_time == null)) _start_time = value ? this._start_time.GetValueOrDefault() : (uint?)null; }

        }
        [ProtoMember(4, IsRequired = false, Name = @"end_time", DataFormat = DataFormat.TwosComplement)]

        public uint end_time

        {

            get { return _end_time.Value; }

            set { _end_time = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool end_timeSpecified

        {

            get { return _end_time != null; }

            // Clearing end_time leaves start_time as it is; the two flags are independent.
            set { if (value == (_end_time == null)) _end_time = value ? this._end_time.GetValueOrDefault() : (uint?)null; }
        }
        /// <summary>
        /// Preserves fields this contract does not declare, for forwarding.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
