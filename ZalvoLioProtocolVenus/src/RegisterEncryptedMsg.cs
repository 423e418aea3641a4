/*
 * Holds a message for protobuf-net of three optional strings, login_id, md5_passwd and verify_code
 * (tags 1 to 3), and an optional 32-bit oper_type (tag 4). The string getters return the stored
 * reference, so an absent string reads as null, whereas oper_type reads as 0 when absent. The
 * Specified properties report non-null and can clear a field, or, for oper_type, make it present.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="RegisterEncryptedMsg")]
    public class RegisterEncryptedMsg : IExtensible
    {
        private string _login_id;
        private string _md5_passwd;
        private string _verify_code;
        private int? _oper_type;
        private IExtension extensionObject;

        [Browsable(false), XmlIgnore]
        public bool login_idSpecified
        {
            get { return this._login_id != null; }
            // An empty string is non-null, so it counts as specified and is written as a
            // zero-length field; only null is omitted. True on a null string leaves it null.
            set { if (value == (this._login_id == null)) this._login_id = value ? this.login_id : (string)null; }
        }

        [ProtoMember(1, IsRequired=false, Name="login_id", DataFormat=DataFormat.Default)]
        public string login_id
        {
            get { return this._login_id; }
            set
            {
                this._login_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool md5_passwdSpecified
        {
            get { return this._md5_passwd != null; }
            set { if (value == (this._md5_passwd == null)) this._md5_passwd = value ? this.md5_passwd : (string)null; }
        }

        [XmlIgnore, Browsable(false)]
        public bool verify_codeSpecified
        {
            get { return this._verify_code != null; }
            set { if (value == (this._verify_code == null)) this._verify_code = value ? this.verify_code : (string)null; }
        }

        /// <summary>
        /// Stored and serialized exactly as given; nothing here hashes, checks or trims the value.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="md5_passwd", DataFormat=DataFormat.Default)]
        public string md5_passwd
        {
            get { return this._md5_passwd; }
            set
            {
                this._md5_passwd = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="verify_code", DataFormat=DataFormat.Default)]
        public string verify_code
        {
            get { return this._verify_code; }
            set
            {
                this._verify_code = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool oper_typeSpecified
        {
            get { return this._oper_type != null; }
            set { if (value == (this._oper_type == null)) this._oper_type = value ? this.oper_type : (int?)null; }
        }

        /// <summary>
        /// Under TwosComplement, a negative oper_type is written as a ten-byte varint.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="oper_type", DataFormat=DataFormat.TwosComplement)]
        public int oper_type
        {
            get { return this._oper_type ?? default(int); }
            set
            {
                this._oper_type = value;
            }
        }
        /// <summary>
        /// Lazily creates the store for unknown fields, and only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
