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
            set
            {
            }
        }

        [ProtoMember(1, IsRequired=false, Name="smartnum", DataFormat=DataFormat.TwosComplement)]
        public int smartnum
        {
            set
            {
                this._smartnum = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool statusSpecified
        {
            set
            {
            }
        }

        /// <summary>
        /// Status is an int code. Its meaning is not defined here.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="status", DataFormat=DataFormat.TwosComplement)]
        public int status
        {
            set
            {
                this._status = value;
            }
        }
    }
}
