/*
 * Defines a protobuf-net message with two opaque byte arrays, ticket at tag 1 and session_key at
 * tag 3, plus an unsigned expired_time at tag 2. The setters store the array references they are
 * given, so changing an array after assignment changes what is later serialized. For each array,
 * presence is simply a null check.
 */
namespace ZalvoLio.Protocol.Venus {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TicketMsg")]
  public partial class TicketMsg : global::ProtoBuf.IExtensible {
    private byte[] _ticket;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] ticket {
      get { return _ticket; }
      set { this._ticket = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ticketSpecified {
      get { return _ticket != null; }
      set { if(value == (null == _ticket)) _ticket = value ? _ticket : (byte[])null; }
    }
    
    /// <summary>
    /// Nullable, so an expired_time that was never sent reads as 0 but still reports
    /// expired_timeSpecified false; callers that must tell an absent value from 0 should check that
    /// flag.
    /// </summary>
    private uint? _expired_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expired_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint expired_time {
      get { return _expired_time ?? default(uint); }
      set { this._expired_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expired_timeSpecified {
      get { return _expired_time != null; }
      set { if(value == (null == _expired_time)) _expired_time = value ? _expired_time.GetValueOrDefault() : (uint?)null; }
    }
    
    private byte[] _session_key;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] session_key {
      get { return _session_key; }
      set { this._session_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool session_keySpecified {
      get { return _session_key != null; }
      // As with ticket, setting true on a null key leaves it null, so the field becomes present
      // only when an array is assigned; setting false releases the stored reference.
      set { if(value == (null == _session_key)) _session_key = value ? _session_key : (byte[])null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
