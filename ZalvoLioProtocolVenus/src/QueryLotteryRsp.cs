/*
 * Response message named QueryLotteryRsp for protobuf-net: an opaque buffer, an unsigned 64-bit
 * activity_id and six unsigned 32-bit values (begin_time, end_time, last_take_time,
 * last_shared_take_time, is_take and is_shared_take) as fields 1 to 8. Each value field keeps a
 * nullable store, so a reader can use its Specified property to tell an omitted field from one
 * sent as 0; the plain getter turns both into 0. protobuf-net uses the private ShouldSerialize and
 * Reset methods to write only assigned fields. The class checks no ordering between the times and
 * no range for the is_ values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"QueryLotteryRsp")]
    public class QueryLotteryRsp : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Nullable so that an omitted activity_id differs from 0.
        /// </summary>
        private ulong? _activity_id;
        /// <summary>
        /// Each of the six uint fields has its own nullable store, so any subset of them can be
        /// sent.
        /// </summary>
        private uint? _begin_time;
        private uint? _end_time;
        private uint? _last_take_time;
        private uint? _last_shared_take_time;
        /// <summary>
        /// Typed as uint, not bool, so any value from 0 to 4294967295 is kept and sent as given.
        /// </summary>
        private uint? _is_take;
        private uint? _is_shared_take;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set { this._reserved_buf = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this.reserved_buf != null; }
            set
            {
                if (value == (this.reserved_buf == null))
                    this.reserved_buf = value ? this.reserved_buf : (byte[])null;
            }
        }

        private bool ShouldSerializereserved_buf()
        {
            return this.reserved_bufSpecified;
        }

        private void Resetreserved_buf()
        {
            this.reserved_bufSpecified = false;
        }
        /// <summary>
        /// Field 2 with the tag byte 0x10, the same number as activity_id in QueryLotteryReq.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
        public ulong activity_id
        {
            get { return this._activity_id.GetValueOrDefault(); }
            set { this._activity_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activity_idSpecified
        {
            get { return this._activity_id != null; }
            set
            {
                if (value == (this._activity_id == null))
                    this._activity_id = value ? this.activity_id : default(ulong?);
            }
        }

        private bool ShouldSerializeactivity_id()
        {
            return this.activity_idSpecified;
        }

        private void Resetactivity_id()
        {
            this.activity_idSpecified = false;
        }
        /// <summary>
        /// Field 3 is a varint with the tag byte 0x18; a uint takes at most five bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"begin_time", DataFormat = DataFormat.TwosComplement)]
        public uint begin_time
        {
            // An omitted begin_time reads as 0, so code comparing times without checking
            // begin_timeSpecified treats it as 0.
            get { return this._begin_time.GetValueOrDefault(); }
            set { this._begin_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool begin_timeSpecified
        {
            get { return this._begin_time != null; }
            set
            {
                // For example, begin_timeSpecified = true on a fresh response stores 0, and field
                // 3 is then written as 0x18 0x00.
                if (value == (this._begin_time == null))
                    this._begin_time = value ? this.begin_time : default(uint?);
            }
        }

        private bool ShouldSerializebegin_time()
        {
            return this.begin_timeSpecified;
        }

        private void Resetbegin_time()
        {
            this.begin_timeSpecified = false;
        }
        /// <summary>
        /// Field 4, tag byte 0x20, with the same rules as begin_time.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"end_time", DataFormat = DataFormat.TwosComplement)]
        public uint end_time
        {
            // Reads 0 when omitted; end_timeSpecified distinguishes that from a sent 0.
            get { return this._end_time.GetValueOrDefault(); }
            set { this._end_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_timeSpecified
        {
            get { return this._end_time != null; }
            set
            {
                if (value == (this._end_time == null))
                    this._end_time = value ? this.end_time : default(uint?);
            }
        }

        private bool ShouldSerializeend_time()
        {
            return this.end_timeSpecified;
        }

        private void Resetend_time()
        {
            this.end_timeSpecified = false;
        }
        /// <summary>
        /// Field 5, tag byte 0x28; assigning any value, 0 included, makes it present.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"last_take_time", DataFormat = DataFormat.TwosComplement)]
        public uint last_take_time
        {
            // An omitted value and a sent 0 both give 0 here.
            get { return this._last_take_time.GetValueOrDefault(); }
            set { this._last_take_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_take_timeSpecified
        {
            get { return this._last_take_time != null; }
            set
            {
                if (value == (this._last_take_time == null))
                    this._last_take_time = value ? this.last_take_time : default(uint?);
            }
        }

        private bool ShouldSerializelast_take_time()
        {
            return this.last_take_timeSpecified;
        }

        private void Resetlast_take_time()
        {
            this.last_take_timeSpecified = false;
        }
        /// <summary>
        /// Field 6, tag byte 0x30, kept independently of last_take_time, so either can be sent
        /// without the other.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"last_shared_take_time", DataFormat = DataFormat.TwosComplement)]
        public uint last_shared_take_time
        {
            get { return this._last_shared_take_time.GetValueOrDefault(); }
            set { this._last_shared_take_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_shared_take_timeSpecified
        {
            get { return this._last_shared_take_time != null; }
            set
            {
                // True on an omitted value stores 0, false clears a present one, and repeating the
                // current state does nothing.
                if (value == (this._last_shared_take_time == null))
                    this._last_shared_take_time = value ? this.last_shared_take_time : default(uint?);
            }
        }

        private bool ShouldSerializelast_shared_take_time()
        {
            return this.last_shared_take_timeSpecified;
        }

        private void Resetlast_shared_take_time()
        {
            this.last_shared_take_timeSpecified = false;
        }
        /// <summary>
        /// Field 7, tag byte 0x38. As a uint, values other than 0 and 1 are stored and sent
        /// unchanged.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"is_take", DataFormat = DataFormat.TwosComplement)]
        public uint is_take
        {
            // An omitted is_take reads as 0, the same as a sent 0.
            get { return this._is_take.GetValueOrDefault(); }
            set { this._is_take = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_takeSpecified
        {
            get { return this._is_take != null; }
            set
            {
                // Clears on false and stores 0 on true, but only when the flag actually changes.
                if (value == (this._is_take == null))
                    this._is_take = value ? this.is_take : default(uint?);
            }
        }

        private bool ShouldSerializeis_take()
        {
            return this.is_takeSpecified;
        }

        private void Resetis_take()
        {
            this.is_takeSpecified = false;
        }
        /// <summary>
        /// Field 8, tag byte 0x40, separate from is_take.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"is_shared_take", DataFormat = DataFormat.TwosComplement)]
        public uint is_shared_take
        {
            // Reads 0 when omitted, like the other uint getters.
            get { return this._is_shared_take.GetValueOrDefault(); }
            set { this._is_shared_take = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_shared_takeSpecified
        {
            get { return this._is_shared_take != null; }
            set
            {
                // Same state-change rule as the other Specified setters.
                if (value == (this._is_shared_take == null))
                    this._is_shared_take = value ? this.is_shared_take : default(uint?);
            }
        }

        /// <summary>
        /// protobuf-net skips field 8 when this returns false.
        /// </summary>
        private bool ShouldSerializeis_shared_take()
        {
            return this.is_shared_takeSpecified;
        }

        private void Resetis_shared_take()
        {
            this.is_shared_takeSpecified = false;
        }

        /// <summary>
        /// Lets protobuf-net keep fields numbered outside 1 to 8 in a lazily created store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
