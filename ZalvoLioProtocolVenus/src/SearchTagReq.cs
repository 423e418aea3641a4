/*
 * Builds a tag search request with a tag name string, paging through begin_idx and num, and
 * sort_type and sex_filter codes, all optional. The string and the buffer are absent when null.
 * The four ints are absent while their nullable backing fields are null, and any assignment to a
 * value property marks that field present. A caller that fills only tag_name and num sends tags 2
 * and 4 and nothing else.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Tag search request with paging through begin_idx and num, plus sort_type and sex_filter
    /// codes.
    /// </summary>
    [Serializable, ProtoContract(Name="SearchTagReq")]
    public class SearchTagReq : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Null means no tag name is sent. An empty string is non-null, so it is written as a
        /// zero-length field.
        /// </summary>
        private string _tag_name;
        private int? _begin_idx;
        private int? _num;
        private int? _sort_type;
        private int? _sex_filter;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set
            {
                this._reserved_buf = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool reserved_bufSpecified
        {
            get { return this._reserved_buf != null; }
            set { if (value == (this._reserved_buf == null)) this._reserved_buf = value ? this.reserved_buf : (byte[])null; }
        }

        [Browsable(false), XmlIgnore]
        public bool tag_nameSpecified
        {
            get { return this._tag_name != null; }
            set { if (value == (this._tag_name == null)) this._tag_name = value ? this.tag_name : (string)null; }
        }

        /// <summary>
        /// Key byte 0x12 (tag 2, wire type 2) precedes the UTF-8 length and bytes, so a name of
        /// four ASCII characters takes six bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="tag_name", DataFormat=DataFormat.Default)]
        public string tag_name
        {
            get { return this._tag_name; }
            set
            {
                this._tag_name = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool begin_idxSpecified
        {
            get { return this._begin_idx != null; }
            set { if (value == (this._begin_idx == null)) this._begin_idx = value ? this.begin_idx : (int?)null; }
        }

        /// <summary>
        /// begin_idx is the start offset and num is the page size. For example, begin_idx 20 with
        /// num 10 asks for the items at offsets 20 to 29, assuming the server uses zero-based
        /// offsets.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="begin_idx", DataFormat=DataFormat.TwosComplement)]
        public int begin_idx
        {
            // An unset offset reads as 0, the same as an explicit start at offset 0, but only the
            // explicit one is written.
            get { return this._begin_idx ?? default(int); }
            set
            {
                this._begin_idx = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool numSpecified
        {
            get { return this._num != null; }
            set { if (value == (this._num == null)) this._num = value ? this.num : (int?)null; }
        }

        /// <summary>
        /// Key byte 0x20 (tag 4, wire type 0) precedes the count, so a num of 10 is sent as 0x20
        /// 0x0A.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement)]
        public int num
        {
            get { return this._num ?? default(int); }
            set
            {
                this._num = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool sort_typeSpecified
        {
            get { return this._sort_type != null; }
            // Setting sort_typeSpecified to true on an unset code stores 0, so the request then
            // carries a sort_type of 0.
            set { if (value == (this._sort_type == null)) this._sort_type = value ? this.sort_type : (int?)null; }
        }

        /// <summary>
        /// sort_type and sex_filter are raw ints. Their value sets are not defined in this class.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="sort_type", DataFormat=DataFormat.TwosComplement)]
        public int sort_type
        {
            get { return this._sort_type ?? default(int); }
            set
            {
                this._sort_type = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool sex_filterSpecified
        {
            get { return this._sex_filter != null; }
            set { if (value == (this._sex_filter == null)) this._sex_filter = value ? this.sex_filter : (int?)null; }
        }

        /// <summary>
        /// sex_filter sits under tag 6, the highest tag here, so new fields need tag numbers that
        /// are not yet used.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="sex_filter", DataFormat=DataFormat.TwosComplement)]
        public int sex_filter
        {
            get { return this._sex_filter ?? default(int); }
            set
            {
                this._sex_filter = value;
            }
        }
        /// <summary>
        /// Unknown tags met while decoding go into the extension store returned here, which
        /// Extensible creates on first demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
