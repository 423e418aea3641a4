/*
 * Holds a protobuf-net response with reserved bytes on tag 1, a repeated list of PersonInfo
 * entries on tag 2 and an optional unsigned total_num on tag 3. The list is created with the
 * object and cannot be replaced, so deserialization and callers fill it in place. total_num uses
 * the same nullable-with-Specified pattern as the other numbers.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EncounterRsp")]
  public class EncounterRsp : global::ProtoBuf.IExtensible
  {
    private byte[] _reserved_buf;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reserved_buf
    {
      get { return _reserved_buf; }
      set { _reserved_buf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reserved_bufSpecified
    {
      get { return this.reserved_buf != null; }
      set { if (value == (this.reserved_buf == null)) this.reserved_buf = value ? this.reserved_buf : default(byte[]); }
    }
  
    /// <summary>
    /// Being readonly and set here, list_infos is never null. protobuf-net adds decoded items to
    /// this instance, and an empty list writes nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PersonInfo> _list_infos = new global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PersonInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"list_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZalvoLio.Protocol.Venus.PersonInfo> list_infos
    {
      get { return _list_infos; }
    }
  
    private uint? _total_num;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_num
    {
      // total_num is separate from list_infos.Count, and nothing here keeps the two in step.
      get { return _total_num ?? default(uint); }
      set { _total_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_numSpecified
    {
      get { return _total_num != null; }
      set { if (value == (_total_num == null)) _total_num = value ? total_num : (uint?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
