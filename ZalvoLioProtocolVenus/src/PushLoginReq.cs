/*
 * Request message named PushLoginReq, carried by protobuf-net with six optional fields: an opaque
 * buffer, an unsigned 64-bit inner_id, device_token and client_ip as raw bytes, and device_type
 * and network_type as enums. The enum fields keep nullable stores and the byte fields use null, so
 * each can be absent. Specified properties expose that state, and protobuf-net calls the private
 * ShouldSerialize and Reset methods to write only what was assigned. Values are passed on as
 * given; the code neither checks the token length nor parses the address bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable]
    [ProtoContract(Name = @"PushLoginReq")]
    public class PushLoginReq : IExtensible
    {
        private byte[] _reserved_buf;
        private ulong? _inner_id;
        /// <summary>
        /// Raw bytes with no length rule here. Null means absent; an empty array means present with
        /// zero length.
        /// </summary>
        private byte[] _device_token;
        /// <summary>
        /// Nullable enums, so an unsent type is distinct from the enum's zero value.
        /// </summary>
        private DeviceType? _device_type;
        /// <summary>
        /// Presence of network_type is tracked separately from device_type, so either may be sent
        /// alone.
        /// </summary>
        private NetWorkType? _network_type;
        /// <summary>
        /// Kept as opaque bytes; nothing here parses or checks them.
        /// </summary>
        private byte[] _client_ip;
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

        private bool ShouldSerializereserved_buf()
        {
            return this.reserved_bufSpecified;
        }

        private void Resetreserved_buf()
        {
            this.reserved_bufSpecified = false;
        }

        /// <summary>
        /// Same unsigned varint id and presence rules as in the other request messages.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"inner_id", DataFormat = DataFormat.TwosComplement)]
        public ulong inner_id
        {
            get
            {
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
        /// Field 3 is length-delimited: the tag byte 0x1A, a varint length, then the bytes
        /// unchanged.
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
                // Clear-only: true cannot make a null token present.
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
        /// Enums are written as the varint of their underlying integer, so field 4 carries a
        /// number, not a name.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"device_type", DataFormat = DataFormat.TwosComplement)]
        public DeviceType device_type
        {
            get
            {
                // Unset returns default(DeviceType), the enum's 0 value whether or not a member is
                // named for it, so check device_typeSpecified before trusting the result.
                return this._device_type.GetValueOrDefault();
            }
            set
            {
                this._device_type = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool device_typeSpecified
        {
            get
            {
                return this._device_type != null;
            }
            set
            {
                // True on an absent type stores default(DeviceType), false removes it, and setting
                // the current state again does nothing.
                if (value == (this._device_type == null))
                    this._device_type = value ? this.device_type : default(DeviceType?);
            }
        }

        /// <summary>
        /// Returns false until device_type, or device_typeSpecified = true, sets a value.
        /// </summary>
        private bool ShouldSerializedevice_type()
        {
            return this.device_typeSpecified;
        }

        private void Resetdevice_type()
        {
            this.device_typeSpecified = false;
        }
        /// <summary>
        /// Field 5 uses the same enum encoding as device_type.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"network_type", DataFormat = DataFormat.TwosComplement)]
        public NetWorkType network_type
        {
            get
            {
                // Unset reads as default(NetWorkType), that is, 0.
                return this._network_type.GetValueOrDefault();
            }
            set
            {
                this._network_type = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool network_typeSpecified
        {
            get
            {
                return this._network_type != null;
            }
            set
            {
                if (value == (this._network_type == null))
                    this._network_type = value ? this.network_type : default(NetWorkType?);
            }
        }

        private bool ShouldSerializenetwork_type()
        {
            return this.network_typeSpecified;
        }

        private void Resetnetwork_type()
        {
            this.network_typeSpecified = false;
        }
        /// <summary>
        /// Field 6 is length-delimited like device_token, with the tag byte 0x32.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"client_ip", DataFormat = DataFormat.Default)]
        public byte[] client_ip
        {
            get
            {
                return this._client_ip;
            }
            set
            {
                this._client_ip = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool client_ipSpecified
        {
            get
            {
                return this.client_ip != null;
            }
            set
            {
                // As with device_token, only a change to false has an effect.
                if (value == (this.client_ip == null)) this.client_ip = value ? this.client_ip : (byte[])null;
            }
        }

        private bool ShouldSerializeclient_ip()
        {
            return this.client_ipSpecified;
        }

        private void Resetclient_ip()
        {
            this.client_ipSpecified = false;
        }

        /// <summary>
        /// Exposes to protobuf-net the lazily created store of fields numbered outside 1 to 6.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
