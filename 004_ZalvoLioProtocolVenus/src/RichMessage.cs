namespace ZalvoLio.Protocol.Venus
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Rich message with six optional string fields: title, text, url, image, s_text and s_image
    /// under tags 1 to 6.
    /// </summary>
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
            set
            {
                this._title = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool titleSpecified
        {
            set
            {
            }
        }

        /// <summary>
        /// Specified members are scattered out of tag order. They are matched to their values by
        /// name, so this ordering has no effect.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public bool s_imageSpecified
        {
            set
            {
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool textSpecified
        {
            set
            {
            }
        }

        [Browsable(false), XmlIgnore]
        public bool urlSpecified
        {
            set
            {
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool imageSpecified
        {
            set
            {
            }
        }

        /// <summary>
        /// The image property appears before text and url, but tags 2, 3 and 4 still fix the wire
        /// order as text, url, image.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="image", DataFormat=DataFormat.Default)]
        public string image
        {
            set
            {
                this._image = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="text", DataFormat=DataFormat.Default)]
        public string text
        {
            set
            {
                this._text = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="url", DataFormat=DataFormat.Default)]
        public string url
        {
            set
            {
                this._url = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool s_textSpecified
        {
            set
            {
            }
        }

        [ProtoMember(5, IsRequired=false, Name="s_text", DataFormat=DataFormat.Default)]
        public string s_text
        {
            set
            {
                this._s_text = value;
            }
        }

        /// <summary>
        /// s_image is tag 6, the last one. New fields must use unused tag numbers above it.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="s_image", DataFormat=DataFormat.Default)]
        public string s_image
        {
            set
            {
                this._s_image = value;
            }
        }
    }
}
