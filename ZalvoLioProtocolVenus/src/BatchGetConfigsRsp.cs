/*
 * Defines the protobuf-net response message carrying an optional raw byte field and a repeated
 * list of ConfigInfo sub-messages in field 2. The list is created once and exposed read-only, so a
 * decoded message with no entries still gives an empty list rather than null. Unknown fields are
 * kept for round-tripping.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace ZalvoLio.Protocol.Venus {
    /// <summary>
    /// 批量获取配置信息
    /// </summary>
    [global::System.Serializable()]
    [ProtoBuf.ProtoContract(Name=@"BatchGetConfigsRsp")]
    public class BatchGetConfigsRsp : ProtoBuf.IExtensible {
        private byte[] _reserved_buf;
        private readonly List<ConfigInfo> _config_infos = new List<ConfigInfo>();
        private ProtoBuf.IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"reserved_buf", DataFormat = DataFormat.Default)]

        public byte[] reserved_buf

        {

            get { return _reserved_buf; }

            set { _reserved_buf = value; }

        }

                [XmlIgnore]

        [Browsable(false)]

        public bool reserved_bufSpecified

        {

            get { return _reserved_buf != null; }

            // Acts only on a change of state; false clears the buffer so field 1 is left out of
            // the output.
            set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }

        }

        [ProtoMember(2, Name = @"config_infos", DataFormat = DataFormat.Default)]

        public List<ConfigInfo> config_infos

        {

            get { return _config_infos; }

        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
