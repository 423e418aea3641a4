/*
 * Defines a protobuf-net request holding an opaque buffer and one 64-bit unsigned id at tag 2. The
 * id is nullable, so a request that never sets it omits the field entirely rather than sending 0.
 * unfollow_inner_idSpecified reports which case applies.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnFollowReq")]
  public partial class UnFollowReq : global::ProtoBuf.IExtensible {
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
      set { if(value == (null == _reserved_buf)) _reserved_buf = value ? _reserved_buf : (byte[])null; }
    }
    
    private ulong? _unfollow_inner_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unfollow_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong unfollow_inner_id {
      get { return _unfollow_inner_id ?? default(ulong); }
      set { this._unfollow_inner_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unfollow_inner_idSpecified {
      get { return _unfollow_inner_id != null; }
      // Example: with the id already 42, setting the flag true matches the current presence and
      // changes nothing. Setting it false clears 42, and setting true again then stores 0, not 42.
      set { if(value == (null == _unfollow_inner_id)) _unfollow_inner_id = value ? _unfollow_inner_id.GetValueOrDefault() : (ulong?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
