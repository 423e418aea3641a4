/*
 * Models a protobuf-net record with an optional intro string on tag 1 and four optional signed
 * integers, article_num, answer_num, complete_degree and received_present_num, on tags 2 to 5.
 * Each integer is kept in a nullable field, so its Specified flag can tell a missing value from 0,
 * while the public getters return 0 for both. Undeclared tags read from input are held in the
 * extension object.
 */
namespace ZalvoLio.Protocol.Venus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraUserInfo")]
  public class ExtraUserInfo : global::ProtoBuf.IExtensible
  {
    private string _intro;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string intro
    {
      // An empty intro is non-null and therefore present; only null omits tag 1.
      get { return _intro; }
      set { _intro = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool introSpecified
    {
      get { return this.intro != null; }
      // Setting introSpecified to true on a null intro leaves it null; setting it to false
      // discards the text.
      set { if (value == (this.intro == null)) this.intro = value ? this.intro : default(string); }
    }
  
    private int? _article_num;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"article_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int article_num
    {
      // The counts are signed ints and are not range-checked, so a negative value is stored and
      // encoded as a ten-byte varint.
      get { return _article_num ?? default(int); }
      set { _article_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool article_numSpecified
    {
      get { return _article_num != null; }
      set { if (value == (_article_num == null)) _article_num = value ? article_num : (int?)null; }
    }
    
    private int? _answer_num;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"answer_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int answer_num
    {
      get { return _answer_num ?? default(int); }
      set { _answer_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answer_numSpecified
    {
      get { return _answer_num != null; }
      set { if (value == (_answer_num == null)) _answer_num = value ? answer_num : (int?)null; }
    }
    
    private int? _complete_degree;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"complete_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int complete_degree
    {
      // complete_degree accepts any int; the class sets no range for it.
      get { return _complete_degree ?? default(int); }
      set { _complete_degree = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool complete_degreeSpecified
    {
      get { return _complete_degree != null; }
      // Example: with _complete_degree null, complete_degreeSpecified = true stores 0 and marks it
      // present. Setting it false then resets it to null.
      set { if (value == (_complete_degree == null)) _complete_degree = value ? complete_degree : (int?)null; }
    }
    
    private int? _received_present_num;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"received_present_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int received_present_num
    {
      get { return _received_present_num ?? default(int); }
      set { _received_present_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool received_present_numSpecified
    {
      get { return _received_present_num != null; }
      // Writing received_present_num = 0 through the property still marks it present, since the
      // setter stores a non-null value.
      set { if (value == (_received_present_num == null)) _received_present_num = value ? received_present_num : (int?)null; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }
  
}
