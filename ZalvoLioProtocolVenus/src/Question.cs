/*
 * Message named Question for protobuf-net: an optional unsigned id, an optional name, a repeated
 * list of Option messages and an optional question_url, as fields 1 to 4. Scalar and string fields
 * track presence through null and through Specified properties, which protobuf-net consults via
 * the private ShouldSerialize and Reset methods. The list is present on the wire whenever it has
 * items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"Question")]
    public class Question : IExtensible
    {
        private uint? _id;
        private string _name;
        /// <summary>
        /// Created once and never replaced, so it is never null and callers fill or clear this list
        /// instead of assigning a new one.
        /// </summary>
        private readonly List<Option> _option_list = new List<Option>();
        private string _question_url;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id.GetValueOrDefault(); }
            set { this._id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return this._id != null; }
            set
            {
                // True on an omitted id stores 0, false clears it, and otherwise nothing changes.
                if (value == (this._id == null))
                    this._id = value ? this.id : default(uint?);
            }
        }

        private bool ShouldSerializeid()
        {
            return this.idSpecified;
        }

        private void Resetid()
        {
            this.idSpecified = false;
        }
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return this.name != null; }
            set
            {
                // Only clearing works: true on a null name leaves it null.
                if (value == (this.name == null))
                    this.name = value ? this.name : (string)null;
            }
        }

        private bool ShouldSerializename()
        {
            return this.nameSpecified;
        }

        private void Resetname()
        {
            this.nameSpecified = false;
        }
        /// <summary>
        /// Repeated field 3: each Option is written as its own length-delimited field 3 entry, in
        /// list order, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name = @"option_list", DataFormat = DataFormat.Default)]
        public List<Option> option_list
        {
            // Get-only, so protobuf-net adds decoded options to this existing list; deserialising
            // into an instance that already has items appends after them.
            get { return this._option_list; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"question_url", DataFormat = DataFormat.Default)]
        public string question_url
        {
            get { return this._question_url; }
            set { this._question_url = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool question_urlSpecified
        {
            get { return this.question_url != null; }
            set
            {
                // Same clear-only rule as nameSpecified.
                if (value == (this.question_url == null))
                    this.question_url = value ? this.question_url : (string)null;
            }
        }

        private bool ShouldSerializequestion_url()
        {
            return this.question_urlSpecified;
        }

        private void Resetquestion_url()
        {
            this.question_urlSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
