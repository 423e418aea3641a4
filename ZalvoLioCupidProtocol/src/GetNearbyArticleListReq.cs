/*
 * Request message with an optional byte buffer, two float coordinates, an int sex_filter, a long
 * nearby_serial_no and an int article_num at fields 1 to 6.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetNearbyArticleListReq")]
    public class GetNearbyArticleListReq : IExtensible
    {
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// A FixedSize float always takes four bytes after a one-byte tag, (2 &lt;&lt; 3) | 5 = 21,
        /// whatever its value, so precision is that of a 32-bit float.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="latitude", DataFormat=DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float latitude
        {
            get { return this._latitude; }
            set{this._latitude = value;}
        }
    
        [ProtoMember(3, IsRequired=false, Name="longitude", DataFormat=DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float longitude
        {
            get { return this._longitude; }
            set{this._longitude = value;}
        }
    
        [ProtoMember(4, IsRequired=false, Name="sex_filter", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int sex_filter
        {
            get { return this._sex_filter; }
            set{this._sex_filter = value;}
        }
    
        /// <summary>
        /// This is a long varint: a value under 128 takes one byte, while any negative number takes
        /// ten, because TwosComplement writes it without zigzag.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="nearby_serial_no", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long nearby_serial_no
        {
            get { return this._nearby_serial_no; }
            set{this._nearby_serial_no = value;}
        }
    
        [ProtoMember(6, IsRequired=false, Name="article_num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int article_num
        {
            get { return this._article_num; }
            set{this._article_num = value;}
        }
    
    
        /// <summary>
        /// Every backing field starts at the value its DefaultValue names, so nothing is written
        /// for any member until it is changed.
        /// </summary>
        private byte[] _reserved_buf;

        private float _latitude;

        private float _longitude;

        private int _sex_filter;

        private long _nearby_serial_no;

        private int _article_num;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
