/*
 * Holds a protobuf-net response with an optional opaque buffer (tag 1), optional 32-bit total_num
 * and cur_begin_idx (tags 2 and 3), and a repeated list of ArticlePicture entries (tag 4). Scalars
 * use nullable backing fields where null means absent. They are exposed through getters that
 * return 0 and through Specified properties. The list is never null.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="SearchTagRsp")]
    public class SearchTagRsp : IExtensible
    {
        private byte[] _reserved_buf;
        private int? _total_num;
        private int? _cur_begin_idx;
        /// <summary>
        /// Readonly and created with the object, so deserialization adds to it and callers add to
        /// it through the getter. An instance that is deserialized into again keeps its earlier
        /// entries.
        /// </summary>
        private readonly List<ArticlePicture> _article_picture_list = new List<ArticlePicture>();
        private IExtension extensionObject;

        [Browsable(false), XmlIgnore]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set
            {
                this._reserved_buf = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool total_numSpecified
        {
            get { return this._total_num != null; }
            set { if (value == (this._total_num == null)) this._total_num = value ? this.total_num : (int?)null; }
        }

        [XmlIgnore, Browsable(false)]
        public bool cur_begin_idxSpecified
        {
            get { return this._cur_begin_idx != null; }
            // True on an unset index stores 0, making it present; false clears it.
            set { if (value == (this._cur_begin_idx == null)) this._cur_begin_idx = value ? this.cur_begin_idx : (int?)null; }
        }

        [ProtoMember(2, IsRequired=false, Name="total_num", DataFormat=DataFormat.TwosComplement)]
        public int total_num
        {
            get { return this._total_num ?? default(int); }
            set
            {
                this._total_num = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="cur_begin_idx", DataFormat=DataFormat.TwosComplement)]
        public int cur_begin_idx
        {
            // An absent cur_begin_idx and an explicit 0 both read as 0 here; check
            // cur_begin_idxSpecified to tell them apart.
            get { return this._cur_begin_idx ?? default(int); }
            set
            {
                this._cur_begin_idx = value;
            }
        }

        /// <summary>
        /// There is no IsPacked and the element type is a message, so each picture is written as
        /// its own tag-4 entry.
        /// </summary>
        [ProtoMember(4, Name="article_picture_list", DataFormat=DataFormat.Default)]
        public List<ArticlePicture> article_picture_list
        {
            get
            {
                return this._article_picture_list;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
