/*
 * Message named RankUserList: a repeated list of AllUserInfo messages plus optional unsigned
 * 32-bit version and total_num values, as fields 1 to 3. The list is readonly and never null. The
 * two counters track omission through nullable stores and Specified properties used by
 * protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"RankUserList")]
    public class RankUserList : IExtensible
    {
        /// <summary>
        /// Initialised once and readonly, so callers change its contents rather than replace it.
        /// </summary>
        private readonly List<AllUserInfo> _user_list = new List<AllUserInfo>();
        private uint? _version;
        private uint? _total_num;
        private IExtension extensionObject;
        /// <summary>
        /// Each user is written as its own field 1 entry; nothing checks that the list length
        /// matches total_num.
        /// </summary>
        [ProtoMember(1, Name = @"user_list", DataFormat = DataFormat.Default)]
        public List<AllUserInfo> user_list
        {
            get { return this._user_list; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"version", DataFormat = DataFormat.TwosComplement)]
        public uint version
        {
            // Omitted reads as 0; versionSpecified tells that apart from a sent 0.
            get { return this._version.GetValueOrDefault(); }
            set { this._version = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return this._version != null; }
            set
            {
                // True on an omitted value stores 0 and false clears it, but only on a real
                // change.
                if (value == (this._version == null))
                    this._version = value ? this.version : default(uint?);
            }
        }

        private bool ShouldSerializeversion()
        {
            return this.versionSpecified;
        }

        private void Resetversion()
        {
            this.versionSpecified = false;
        }
        [ProtoMember(3, IsRequired = false, Name = @"total_num", DataFormat = DataFormat.TwosComplement)]
        public uint total_num
        {
            // Independent of user_list.Count; it reads 0 when omitted.
            get { return this._total_num.GetValueOrDefault(); }
            set { this._total_num = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_numSpecified
        {
            get { return this._total_num != null; }
            set
            {
                if (value == (this._total_num == null))
                    this._total_num = value ? this.total_num : default(uint?);
            }
        }

        private bool ShouldSerializetotal_num()
        {
            return this.total_numSpecified;
        }

        private void Resettotal_num()
        {
            this.total_numSpecified = false;
        }

        /// <summary>
        /// Store for undeclared fields, created on demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
