/*
 * Builds one request for nearby articles around a point. The coordinates travel as 32-bit floats
 * and sex_filter narrows the results. detail_num and simple_num split the wanted count between
 * full and short entries. protobuf-net matches each property by its field number and skips any
 * value that equals its DefaultValue.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    /// <summary>
    /// Nearby article request that asks for detailed and simple entries in separate counts.
    /// </summary>
    [Serializable]
    [ProtoContract(Name="GetNearbyArticleReq")]
    public class GetNearbyArticleReq : IExtensible
    {
        /// <summary>
        /// Opaque bytes passed through as given; a null buffer equals the default and is left out
        /// when writing.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
        /// <summary>
        /// 32-bit fixed float, the same encoding as GetNearbyArticleListReq.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="latitude", DataFormat=DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float latitude
        {
            get { return this._latitude; }
            set{this._latitude = value;}
        }
    
        /// <summary>
        /// A longitude of exactly 0f equals the default and is not written. A point on the prime
        /// meridian therefore sends no longitude field at all.
        /// </summary>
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
        /// Number of entries wanted with full articles. simple_num covers the rest, so the total
        /// asked is detail_num + simple_num, for example 5 + 20 = 25.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="detail_num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int detail_num
        {
            get { return this._detail_num; }
            set{this._detail_num = value;}
        }
    
        /// <summary>
        /// Count of short entries. At zero it is omitted, so asking for 5 detailed and 0 simple
        /// puts only detail_num on the wire.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="simple_num", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int simple_num
        {
            get { return this._simple_num; }
            set{this._simple_num = value;}
        }
    
    
        private byte[] _reserved_buf;

        private float _latitude;

        private float _longitude;

        private int _sex_filter;

        private int _detail_num;

        private int _simple_num;
        /// <summary>
        /// Holds fields this class does not declare, so they survive a decode followed by a
        /// re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
