/*
 * Represents the reply to a blacklist removal, carrying only an optional opaque buffer under tag 1
 * plus a store for unknown fields.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Response to blacklist removal. It carries only the reserved buffer.
    /// </summary>
    [Serializable, ProtoContract(Name="RemoveBlackListRsp")]
    public class RemoveBlackListRsp : IExtensible
    {
        private byte[] _reserved_buf;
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

        [XmlIgnore, Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            // Clears the buffer when set to false on a non-null value. Setting true on a null
            // buffer re-reads the same null, so nothing changes.
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
