/*
 * Carries the reply to a screenshot add: an optional opaque buffer under tag 1 and an unsigned
 * count, num, under tag 2. Both are held in nullable fields, so the count is written only once it
 * has been assigned or numSpecified has been set to true.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Response to adding a screenshot, returning a uint num under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="ScreenShotAddRsp")]
    public class ScreenShotAddRsp : IExtensible
    {
        private byte[] _reserved_buf;
        private uint? _num;
        private IExtension extensionObject;

        [XmlIgnore, Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set
            {
                this._reserved_buf = value;
            }
        }

        /// <summary>
        /// Since num is a uint, negative counts cannot be represented.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement)]
        public uint num
        {
            // Returns 0 when no count was received. Check numSpecified to tell that apart from a
            // real 0.
            get { return this._num ?? default(uint); }
            set
            {
                this._num = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool numSpecified
        {
            get { return this._num != null; }
            // Turning the flag on for an unset count stores 0, and turning it off drops the count.
            // Repeating the current state is ignored.
            set { if (value == (this._num == null)) this._num = value ? this.num : (uint?)null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
