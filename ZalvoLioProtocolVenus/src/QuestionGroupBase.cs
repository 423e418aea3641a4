/*
 * Message named QuestionGroupBase with an optional unsigned id, an optional name and an optional
 * signed type, as fields 1 to 3, nested inside QuestionGroup. Each field can be omitted. Specified
 * properties report that, and protobuf-net writes only assigned fields via the private
 * ShouldSerialize and Reset methods.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"QuestionGroupBase")]
    public class QuestionGroupBase : IExtensible
    {
        /// <summary>
        /// Nullable so that id 0 and an omitted id stay distinct.
        /// </summary>
        private uint? _id;
        private string _name;
        /// <summary>
        /// Signed, so negative types are kept; their meaning is not defined here.
        /// </summary>
        private int? _type;
        private IExtension extensionObject;
        /// <summary>
        /// Field 1 is a varint with the tag byte 0x08.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            // Returns 0 for an omitted id; check idSpecified to tell that from a sent 0.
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
                // Clears on false; true leaves a null name null.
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
        /// Field 3 is a plain varint, so a type of -1 takes ten bytes while 0 to 127 take one.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return this._type.GetValueOrDefault(); }
            set { this._type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return this._type != null; }
            set
            {
                // True on an omitted type stores 0, false clears it, and repeating the current
                // state does nothing.
                if (value == (this._type == null))
                    this._type = value ? this.type : default(int?);
            }
        }

        private bool ShouldSerializetype()
        {
            return this.typeSpecified;
        }

        private void Resettype()
        {
            this.typeSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
