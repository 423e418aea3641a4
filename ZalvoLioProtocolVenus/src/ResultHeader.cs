/*
 * Holds a result header made of two int varints, smartnum under tag 1 and status under tag 2, with
 * no reserved buffer. Each is stored as a nullable int, so an unset value is left out of the
 * encoding while its getter still reads 0.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Result header holding a smartnum and a status as plain varint ints.
    /// </summary>
    [Serializable, ProtoContract(Name="ResultHeader")]
    public class ResultHeader : IExtensible
    {
        private int? _smartnum;
        private int? _status;
        private IExtension extensionObject;

        [Browsable(false), XmlIgnore]
        public bool smartnumSpecified
        {
            get { return this._smartnum != null; }
            set { if (value == (this._smartnum == null)) this._smartnum = value ? this.smartnum : (int?)null; }
        }

        /// <summary>
        /// Key byte 0x08 precedes the varint. A smartnum of 300 encodes as 0x08 0xAC 0x02, and a
        /// negative value grows to ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="smartnum", DataFormat=DataFormat.TwosComplement)]
        public int smartnum
        {
            get { return this._smartnum ?? default(int); }
            set
            {
                this._smartnum = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool statusSpecified
        {
            get { return this._status != null; }
            // Setting true on an unset status stores 0, so the header then carries an explicit
            // status of 0.
            set { if (value == (this._status == null)) this._status = value ? this.status : (int?)null; }
        }

        /// <summary>
        /// Status is an int code. Its meaning is not defined here.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="status", DataFormat=DataFormat.TwosComplement)]
        public int status
        {
            get { return this._status ?? default(int); }
            set
            {
                this._status = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
