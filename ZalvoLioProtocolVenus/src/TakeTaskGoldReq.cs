/*
 * Defines a protobuf-net message with two optional fields: an opaque byte buffer at tag 1 and an
 * unsigned id at tag 2. It also keeps storage for any fields this type does not declare. Each
 * value property has a matching Specified property that reports and toggles whether the field is
 * present, and protobuf-net consults it so only present fields are written.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeTaskGoldReq")]
  public partial class TakeTaskGoldReq : global::ProtoBuf.IExtensible {
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf {
      get { return _reserved_buf; }
      set { this._reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified {
      get { return _reserved_buf != null; }
      // Setting true while the buffer is null assigns the still-null buffer back, so the field
      // becomes present only when an array is assigned; setting false on a present buffer drops
      // it.
      set { if(value == (null == _reserved_buf)) _reserved_buf = value ? _reserved_buf : (byte[])null; }
    }
    
    private uint? _task_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint task_id {
      get { return _task_id ?? default(uint); }
      set { this._task_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool task_idSpecified {
      get { return _task_id != null; }
      set { if(value == (null == _task_id)) _task_id = value ? _task_id.GetValueOrDefault() : (uint?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
