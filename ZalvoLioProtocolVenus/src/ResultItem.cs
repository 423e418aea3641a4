/*
 * Holds a small protobuf-net message pairing an optional byte array, words (tag 1), with an
 * optional 32-bit num (tag 2). Absence is a null backing field, and num reads as 0 when absent.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="ResultItem")]
    public class ResultItem : IExtensible
    {
        private byte[] _words;
        private int? _num;
        private IExtension extensionObject;

        [XmlIgnore, Browsable(false)]
        public bool wordsSpecified
        {
            get { return this._words != null; }
            // True on a null array leaves it null, so words can only be made present by assigning
            // an array; false drops it.
            set { if (value == (this._words == null)) this._words = value ? this.words : (byte[])null; }
        }

        [ProtoMember(1, IsRequired=false, Name="words", DataFormat=DataFormat.Default)]
        public byte[] words
        {
            get { return this._words; }
            set
            {
                // The array reference is kept as given, so later changes to the caller's array
                // show up here.
                this._words = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement)]
        public int num
        {
            get { return this._num ?? default(int); }
            set
            {
                this._num = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool numSpecified
        {
            get { return this._num != null; }
            set { if (value == (this._num == null)) this._num = value ? this.num : (int?)null; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
