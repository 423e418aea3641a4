/*
 * Response message made of ten optional strings at fields 1 to 10: name and code, followed by
 * address parts from nation down to street_no, each length-delimited.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetLocationDetailRsp")]
    public class GetLocationDetailRsp : IExtensible
    {
        /// <summary>
        /// DefaultValue names the empty string, but the backing field starts as null, so a fresh
        /// instance returns null from each getter. Readers need to handle both null and empty.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return this._name; }
            set{this._name = value;}
        }
    
        [ProtoMember(2, IsRequired=false, Name="code", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string code
        {
            get { return this._code; }
            set{this._code = value;}
        }
    
        [ProtoMember(3, IsRequired=false, Name="nation", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string nation
        {
            get { return this._nation; }
            set{this._nation = value;}
        }
    
        /// <summary>
        /// The address parts are separate members and nothing here checks them against each other,
        /// so a reply may fill city while province stays null.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="province", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string province
        {
            get { return this._province; }
            set{this._province = value;}
        }
    
        /// <summary>
        /// Setting city to "" or leaving it null both leave field 5 off the wire, and either way
        /// the decoded object holds null there.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="city", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string city
        {
            get { return this._city; }
            set{this._city = value;}
        }
    
        [ProtoMember(6, IsRequired=false, Name="district", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string district
        {
            get { return this._district; }
            set{this._district = value;}
        }
    
        [ProtoMember(7, IsRequired=false, Name="town", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string town
        {
            get { return this._town; }
            set{this._town = value;}
        }
    
        [ProtoMember(8, IsRequired=false, Name="village", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string village
        {
            get { return this._village; }
            set{this._village = value;}
        }
    
        [ProtoMember(9, IsRequired=false, Name="street", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string street
        {
            get { return this._street; }
            set{this._street = value;}
        }
    
        /// <summary>
        /// Field 10 still fits a one-byte tag, (10 &lt;&lt; 3) | 2 = 82, because every field number
        /// in this message is at most 15.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="street_no", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string street_no
        {
            get { return this._street_no; }
            set{this._street_no = value;}
        }


        /// <summary>
        /// There is one string field per property, and each stays null until it is assigned or
        /// decoded.
        /// </summary>
        private string _name;

        private string _code;

        private string _nation;

        private string _province;

        private string _city;

        private string _district;

        private string _town;

        private string _village;

        private string _street;

        private string _street_no;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
