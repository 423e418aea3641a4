/*
 * Holds a protobuf-net message of six optional strings: title, text, url, image, s_text and
 * s_image at tags 1 through 6. Each string is absent when null and present otherwise, even when
 * empty. Each Specified property reports that state, or clears the string when set to false.
 * Members are declared out of tag order, but the tag attributes alone fix the wire layout.
 */
namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [Serializable, ProtoContract(Name="RichMessage")]
    public class RichMessage : IExtensible
    {
        private string _title;
        private string _text;
        private string _url;
        private string _image;
        private string _s_text;
        private string _s_image;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="title", DataFormat=DataFormat.Default)]
        public string title
        {
            get { return this._title; }
            set
            {
                // No trimming or validation happens here; any string, including an empty one, is
                // stored.
                this._title = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool titleSpecified
        {
            get { return this._title != null; }
            // True on a null title reassigns null, so a string must be assigned to make it
            // present; the same holds for all six fields.
            set { if (value == (this._title == null)) this._title = value ? this.title : (string)null; }
        }

        [Browsable(false), XmlIgnore]
        public bool s_imageSpecified
        {
            get { return this._s_image != null; }
            set { if (value == (this._s_image == null)) this._s_image = value ? this.s_image : (string)null; }
        }

        [XmlIgnore, Browsable(false)]
        public bool textSpecified
        {
            get { return this._text != null; }
            set { if (value == (this._text == null)) this._text = value ? this.text : (string)null; }
        }

        [Browsable(false), XmlIgnore]
        public bool urlSpecified
        {
            get { return this._url != null; }
            set { if (value == (this._url == null)) this._url = value ? this.url : (string)null; }
        }

        [XmlIgnore, Browsable(false)]
        public bool imageSpecified
        {
            get { return this._image != null; }
            set { if (value == (this._image == null)) this._image = value ? this.image : (string)null; }
        }

        /// <summary>
        /// Tag 4, declared ahead of tags 2 and 3. Reordering members changes nothing on the wire,
        /// while changing the tag number breaks compatibility with existing data.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="image", DataFormat=DataFormat.Default)]
        public string image
        {
            get { return this._image; }
            set
            {
                this._image = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="text", DataFormat=DataFormat.Default)]
        public string text
        {
            get { return this._text; }
            set
            {
                this._text = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="url", DataFormat=DataFormat.Default)]
        public string url
        {
            get { return this._url; }
            set
            {
                this._url = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool s_textSpecified
        {
            get { return this._s_text != null; }
            set { if (value == (this._s_text == null)) this._s_text = value ? this.s_text : (string)null; }
        }

        /// <summary>
        /// Strings are written as UTF-8 length-delimited fields, so an empty s_text still costs a
        /// tag and a zero-length byte.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="s_text", DataFormat=DataFormat.Default)]
        public string s_text
        {
            get { return this._s_text; }
            set
            {
                this._s_text = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="s_image", DataFormat=DataFormat.Default)]
        public string s_image
        {
            get { return this._s_image; }
            set
            {
                this._s_image = value;
            }
        }
        /// <summary>
        /// Unknown fields read from the wire are held in the lazily created extension object, so
        /// they are written back out when the message is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
