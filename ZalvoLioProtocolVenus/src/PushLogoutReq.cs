/*
 * Request message named PushLogoutReq for protobuf-net: an opaque buffer, an unsigned 64-bit
 * inner_id and a device_token byte array as fields 1 to 3, numbered like the first three fields of
 * PushLoginReq. Each field may be absent. Specified properties report that, and protobuf-net uses
 * the private ShouldSerialize and Reset methods to write only assigned fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PushLogoutReq")]
    public class PushLogoutReq : IExtensible
    {
        private byte[] _reserved_buf;
        /// <summary>
        /// Nullable so that an omitted inner_id is distinct from id 0.
        /// </summary>
        private ulong? _inner_id;
        private byte[] _device_token;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]
        public byte[] reserved_buf
        {
            get
            {
                return this._reserved_buf;
            }
            set
            {
                this._reserved_buf = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reserved_bufSpecified
        {
            get
            {
                return this.reserved_buf != null;
            }
            set
            {
                if (value == (this.reserved_buf == null)) this.reserved_buf = value ? this.reserved_buf : (byte[])null;
            }
        }

        /// <summary>
        /// Called by protobuf-net for field 1; the other fields have their own ShouldSerialize
        /// methods.
        /// </summary>
        private bool ShouldSerializereserved_buf()
        {
            return this.reserved_bufSpecified;
        }

        private void Resetreserved_buf()
        {
            this.reserved_bufSpecified = false;
        }
        [ProtoMember(2, IsRequired = false, Name = @"inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong inner_id
        {
            get
            {
                // Omitted and 0 give the same result here; inner_idSpecified is the only way to
                // tell them apart.
                return this._inner_id.GetValueOrDefault();
            }
            set
            {
                this._inner_id = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool inner_idSpecified
        {
            get
            {
                return this._inner_id != null;
            }
            set
            {
                // A state change is needed for anything to happen: true on an omitted id stores 0,
                // and false on a set id clears it.
                if (value == (this._inner_id == null)) this._inner_id = value ? this.inner_id : default(ulong?);
            }
        }

        private bool ShouldSerializeinner_id()
        {
            return this.inner_idSpecified;
        }

        private void Resetinner_id()
        {
            this.inner_idSpecified = false;
        }
        /// <summary>
        /// The field 3 bytes are stored by reference, so editing the array after assignment changes
        /// what gets sent.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"device_token", DataFormat = DataFormat.Default)]
        public byte[] device_token
        {
            get
            {
                return this._device_token;
            }
            set
            {
                this._device_token = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool device_tokenSpecified
        {
            get
            {
                return this.device_token != null;
            }
            set
            {
                // Setting false removes the token; setting true never creates one.
                if (value == (this.device_token == null)) this.device_token = value ? this.device_token : (byte[])null;
            }
        }

        private bool ShouldSerializedevice_token()
        {
            return this.device_tokenSpecified;
        }

        private void Resetdevice_token()
        {
            this.device_tokenSpecified = false;
        }

        /// <summary>
        /// Passes the field by ref so the helper can fill it in place when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
