/*
 * Holds the server's reply to a gift-activity claim as a protobuf-net message: an opaque byte
 * buffer under tag 1 and a cdkey string under tag 2. Both fields are reference types, so a null
 * field counts as absent, and each Specified property only reports or clears that null.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Response carrying the cdkey string for a gift activity.
    /// </summary>
    [Serializable, ProtoContract(Name="ReceiveGiftActivityRsp")]
    public class ReceiveGiftActivityRsp : IExtensible
    {
        private byte[] _reserved_buf;
        private string _cdkey;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set
            {
                this._reserved_buf = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            // Acts only when the requested state differs from the current one: false on a filled
            // buffer drops it to null, and any other assignment leaves the field as it was.
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        /// <summary>
        /// Strings go out as UTF-8 length-delimited data. A null value is skipped rather than sent
        /// as empty.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="cdkey", DataFormat=DataFormat.Default)]
        public string cdkey
        {
            get { return this._cdkey; }
            set
            {
                this._cdkey = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool cdkeySpecified
        {
            get { return this._cdkey != null; }
            set { if (value == (this._cdkey == null)) this._cdkey = value ? this.cdkey : (string)null; }
        }
        /// <summary>
        /// Hands protobuf-net the store for tags this class does not declare, creating it on first
        /// use when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
