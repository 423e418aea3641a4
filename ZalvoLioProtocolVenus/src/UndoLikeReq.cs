/*
 * Defines a protobuf-net request carrying an opaque buffer and three 64-bit unsigned ids:
 * article_id at tag 2, like_id at tag 3 and article_inner_id at tag 4. Each id has its own
 * nullable field and Specified flag, so any subset can be sent. The class enforces no combination
 * among them.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UndoLikeReq")]
  public partial class UndoLikeReq : global::ProtoBuf.IExtensible {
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
    
    /// <summary>
    /// Absent reads as 0 through the getter, so code holding this object cannot tell an unset
    /// article_id from 0 without checking article_idSpecified.
    /// </summary>
    private ulong? _article_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_id {
      get { return _article_id ?? default(ulong); }
      set { this._article_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_idSpecified {
      get { return _article_id != null; }
      set { if(value == (null == _article_id)) _article_id = value ? _article_id.GetValueOrDefault() : (ulong?)null; }
    }
    
    /// <summary>
    /// Independent of article_id; assigning one never marks the other present.
    /// </summary>
    private ulong? _like_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong like_id {
      get { return _like_id ?? default(ulong); }
      set { this._like_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool like_idSpecified {
      get { return _like_id != null; }
      set { if(value == (null == _like_id)) _like_id = value ? _like_id.GetValueOrDefault() : (ulong?)null; }
    }
    
    /// <summary>
    /// Varint encoding: an id under 128 costs one byte after the key, and the full 64-bit range
    /// costs up to ten bytes.
    /// </summary>
    private ulong? _article_inner_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"article_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong article_inner_id {
      get { return _article_inner_id ?? default(ulong); }
      set { this._article_inner_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_inner_idSpecified {
      get { return _article_inner_id != null; }
      set { if(value == (null == _article_inner_id)) _article_inner_id = value ? _article_inner_id.GetValueOrDefault() : (ulong?)null; }
    }
    
    /// <summary>
    /// Holds unknown fields read from the wire so they are written back out when this instance is
    /// serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
