/*
 * Request message carrying only an optional byte buffer at field 1, written as a length-delimited
 * field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    [Serializable]
    [ProtoContract(Name="GetGoodListReq")]
    public class GetGoodListReq : IExtensible
    {
        /// <summary>
        /// With DefaultValue null, an unset buffer is omitted from the wire and reads back as null,
        /// so reading its Length on an unset instance throws.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] reserved_buf
        {
            get { return this._reserved_buf; }
            set{this._reserved_buf = value;}
        }
    
    
        private byte[] _reserved_buf;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
