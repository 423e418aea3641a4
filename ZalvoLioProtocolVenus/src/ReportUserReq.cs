/*
 * Describes a report filed against a user: the user's ulong inner_id under tag 2, an int reason
 * under tag 3, and an optional opaque buffer under tag 1. Presence is tracked by nulls in the
 * backing fields. The value getters hide that by returning 0, and the Specified properties expose
 * it.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Request to report a user, identified by inner_id under tag 2, with an int reason code under
    /// tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name="ReportUserReq")]
    public class ReportUserReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _inner_id;
        private int? _reason;
        private IExtension extensionObject;

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [ProtoMember(2, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement)]
        public ulong inner_id
        {
            // Reads as 0 both when never set and when set to 0. Only inner_idSpecified tells the
            // two apart.
            get { return this._inner_id ?? default(ulong); }
            set
            {
                this._inner_id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool inner_idSpecified
        {
            get { return this._inner_id != null; }
            set { if (value == (this._inner_id == null)) this._inner_id = value ? this.inner_id : (ulong?)null; }
        }

        [XmlIgnore, Browsable(false)]
        public bool reasonSpecified
        {
            get { return this._reason != null; }
            // Acts only on a change of state. True on an unset reason stores 0, false on a set
            // reason removes it, and repeating the current state does nothing.
            set { if (value == (this._reason == null)) this._reason = value ? this.reason : (int?)null; }
        }

        /// <summary>
        /// Encoded after key byte 0x18 (tag 3, wire type 0). A reason of 5 takes one byte, 0x05.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="reason", DataFormat=DataFormat.TwosComplement)]
        public int reason
        {
            get { return this._reason ?? default(int); }
            set
            {
                this._reason = value;
            }
        }

        /// <summary>
        /// Declared last but still tag 1. Member order does not affect the wire layout.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set
            {
                this._reserved_buf = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
