/*
 * Records one flower send: the number of flowers as an int, the sending user as a nested
 * AuthorInfo message, and rank and time as uint varints. There is no reserved buffer, so the count
 * takes tag 1. Scalars are kept in nullable fields with Specified properties for presence, while
 * the nested sender has no flag and is simply omitted when null.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Information about a flower send: the count, the sending user, a rank and a uint time.
    /// </summary>
    [Serializable, ProtoContract(Name="SendFlowerInfo")]
    public class SendFlowerInfo : IExtensible
    {
        private int? _flower_num;
        /// <summary>
        /// Holds the nested sender, which is written as a length-delimited submessage after key
        /// byte 0x12 (tag 2, wire type 2).
        /// </summary>
        private AuthorInfo _from_user;
        private uint? _rank;
        private uint? _time;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="flower_num", DataFormat=DataFormat.TwosComplement)]
        public int flower_num
        {
            // An absent count reads as 0. flower_numSpecified shows whether a count was actually
            // received or set.
            get { return this._flower_num ?? default(int); }
            set
            {
                this._flower_num = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool flower_numSpecified
        {
            get { return this._flower_num != null; }
            set { if (value == (this._flower_num == null)) this._flower_num = value ? this.flower_num : (int?)null; }
        }

        /// <summary>
        /// DefaultValue(null) marks null as the default, so a missing sender leaves from_user
        /// unset.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="from_user", DataFormat=DataFormat.Default)]
        public AuthorInfo from_user
        {
            get { return this._from_user; }
            set
            {
                this._from_user = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool rankSpecified
        {
            get { return this._rank != null; }
            set { if (value == (this._rank == null)) this._rank = value ? this.rank : (uint?)null; }
        }

        /// <summary>
        /// Key byte 0x18 precedes the rank varint, so a rank of 1 is sent as 0x18 0x01.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank
        {
            get { return this._rank ?? default(uint); }
            set
            {
                this._rank = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool timeSpecified
        {
            get { return this._time != null; }
            // Setting true on an unset time stores 0, so the message then carries a time of 0.
            // Setting false removes it.
            set { if (value == (this._time == null)) this._time = value ? this.time : (uint?)null; }
        }

        /// <summary>
        /// time is a uint, so it cannot hold negative values. Its unit is not given here.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement)]
        public uint time
        {
            get { return this._time ?? default(uint); }
            set
            {
                this._time = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
