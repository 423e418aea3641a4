/*
 * Message named QuestionGroup: an optional nested QuestionGroupBase, an optional desc string and a
 * repeated list of Question messages, as fields 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"QuestionGroup")]
    public class QuestionGroup : IExtensible
    {
        private QuestionGroupBase _group_base;
        private string _desc;
        private readonly List<Question> _question_list = new List<Question>();
        private IExtension extensionObject;
        /// <summary>
        /// Field 1 has no Specified or ShouldSerialize members; a null group_base is simply not
        /// written, and DefaultValue(null) marks null as its default.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"group_base", DataFormat = DataFormat.Default)]
        public QuestionGroupBase group_base
        {
            get { return this._group_base; }
            set { this._group_base = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return this._desc; }
            set { this._desc = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified
        {
            get { return this.desc != null; }
            set
            {
                // False clears a present desc; true cannot create one from null.
                if (value == (this.desc == null))
                    this.desc = value ? this.desc : (string)null;
            }
        }

        private bool ShouldSerializedesc()
        {
            return this.descSpecified;
        }

        private void Resetdesc()
        {
            this.descSpecified = false;
        }
        /// <summary>
        /// Get-only over a readonly list, so decoded questions are appended to it, and an empty
        /// list writes nothing for field 3.
        /// </summary>
        [ProtoMember(3, Name = @"question_list", DataFormat = DataFormat.Default)]
        public List<Question> question_list
        {
            get { return this._question_list; }
        }

        /// <summary>
        /// Lazily created store for undeclared fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
