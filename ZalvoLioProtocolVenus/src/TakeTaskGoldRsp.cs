/*
 * Defines a protobuf-net reply with an opaque buffer and two unsigned counters, incr_gold at tag 2
 * and cur_gold at tag 3. Each counter sits in a nullable field so that an absent value can be told
 * apart from 0. The getter reads 0 in both cases, and the Specified property tells which case
 * applies.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeTaskGoldRsp")]
  public partial class TakeTaskGoldRsp : global::ProtoBuf.IExtensible {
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
    
    private uint? _incr_gold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"incr_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint incr_gold {
      // Reading an absent field yields 0 without marking it present; only the setter does that, so
      // assigning 0 still sends the field.
      get { return _incr_gold ?? default(uint); }
      set { this._incr_gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool incr_goldSpecified {
      get { return _incr_gold != null; }
      // The guard acts only when the requested presence differs from the current one: setting true
      // on an absent field stores 0, setting false clears it, and repeating either call changes
      // nothing.
      set { if(value == (null == _incr_gold)) _incr_gold = value ? _incr_gold.GetValueOrDefault() : (uint?)null; }
    }
    
    private uint? _cur_gold;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cur_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cur_gold {
      get { return _cur_gold ?? default(uint); }
      set { this._cur_gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_goldSpecified {
      get { return _cur_gold != null; }
      set { if(value == (null == _cur_gold)) _cur_gold = value ? _cur_gold.GetValueOrDefault() : (uint?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
