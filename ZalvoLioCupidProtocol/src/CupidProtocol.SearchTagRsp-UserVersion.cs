#pragma warning disable CS1591, CS0612

namespace ZalvoLio.Cupid.Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchTagRsp")]
	public partial class SearchTagRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs the parameterless constructor to create an instance before it reads
		/// fields from the stream. Field initializers run first, so they supply the value of any
		/// field absent from the input.
		/// </summary>
		public SearchTagRsp() {}
		
		/// <summary>
		/// Field 1 holds raw bytes written length-prefixed. With DefaultValue(null), a null buffer
		/// is not written. A message without field 1 decodes with this left null, so readers must
		/// check for null before using it.
		/// </summary>
		private byte[] _reserved_buf;
		/// <summary>
		/// Only the number 1 identifies the field on the wire; Name serves schema naming.
		/// Renumbering breaks decoding of bytes already written with the old number, while renaming
		/// the property does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			// The getter returns the stored array itself, not a copy. Changing its bytes through
			// the returned reference changes what this instance will encode.
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		private int _total_num;
		/// <summary>
		/// TwosComplement writes the int as a plain varint. 0 equals the default and is omitted,
		/// 300 takes two bytes (0xAC 0x02), and a negative value such as -1 is sign-extended to 64
		/// bits and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int total_num
		{
			get { return _total_num; }
			set { _total_num = value; }
		}
		private int _cur_begin_idx;
		/// <summary>
		/// Like total_num, this is a plain int varint. A decoder cannot tell a 0 that was sent from
		/// a field that was never sent, because both leave the field at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cur_begin_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cur_begin_idx
		{
			get { return _cur_begin_idx; }
			set { _cur_begin_idx = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so protobuf-net fills it by adding each
		/// decoded element. Deserializing or merging a second payload into the same instance
		/// appends to the existing items rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArticlePicture> _article_picture_list = new global::System.Collections.Generic.List<ArticlePicture>();
		/// <summary>
		/// Without IsPacked, each ArticlePicture is written as its own tagged, length-delimited
		/// entry, in list order. An empty list writes nothing and decodes as an empty list, never
		/// as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"article_picture_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArticlePicture> article_picture_list
		{
			// Every call returns the same list instance, so callers fill or clear it in place. No
			// caller can swap in a different list.
			get { return _article_picture_list; }
		}
  
		/// <summary>
		/// Holds fields read from the stream whose numbers this class does not declare. It stays
		/// null until such a field arrives or the library asks for it with createIfMissing set to
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject creates the store in the ref field on demand. Fields with
		/// unknown numbers are written back when this object is serialized again, so data from a
		/// peer with a larger contract survives a round trip. Every class here repeats this same
		/// pair of members.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectCond")]
	public partial class SelectCond : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every scalar field in SelectCond defaults to zero and is omitted when zero. The two
		/// lists default to empty and are omitted when empty. A fresh instance therefore encodes to
		/// zero bytes.
		/// </summary>
		public SelectCond() {}
		
		private int _sex;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private int _min_age;
		/// <summary>
		/// min_age and max_age are separate int varints. This class does not relate them to each
		/// other, and a negative value in either costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"min_age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int min_age
		{
			get { return _min_age; }
			set { _min_age = value; }
		}
		private int _max_age;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max_age
		{
			get { return _max_age; }
			set { _max_age = value; }
		}
		private long _time_gap;
		/// <summary>
		/// As a long varint without ZigZag, -1 takes ten bytes while values up to 127 take one. The
		/// peer must read field 4 as a plain int64, not as sint64, or negative values decode
		/// wrongly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time_gap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long time_gap
		{
			get { return _time_gap; }
			set { _time_gap = value; }
		}
		private ulong _distance;
		/// <summary>
		/// An unsigned 64-bit varint: values up to 127 fit in one byte, 128 takes two (0x80 0x01),
		/// and ulong.MaxValue takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong distance
		{
			get { return _distance; }
			set { _distance = value; }
		}
		/// <summary>
		/// Without IsPacked, each ulong is written as its own tag plus varint. List does not remove
		/// duplicates, so a repeated value is encoded twice. A decoder appends entries in stream
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ulong> _refused_users = new global::System.Collections.Generic.List<ulong>();
		[global::ProtoBuf.ProtoMember(6, Name=@"refused_users", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> refused_users
		{
			get { return _refused_users; }
		}
  
		private readonly global::System.Collections.Generic.List<ulong> _refused_articles = new global::System.Collections.Generic.List<ulong>();
		/// <summary>
		/// The list handling is the same as refused_users, but under number 7. The two ulong lists
		/// stay apart on the wire only through their numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"refused_articles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> refused_articles
		{
			get { return _refused_articles; }
		}
  
		private uint _upper_timestamp;
		/// <summary>
		/// A uint varint takes at most five bytes, for values of 2^28 and above; 0 is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upper_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint upper_timestamp
		{
			get { return _upper_timestamp; }
			set { _upper_timestamp = value; }
		}
		private uint _lower_timestamp;
		/// <summary>
		/// The class places no check or ordering between lower_timestamp and upper_timestamp; each
		/// is written independently when non-zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lower_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lower_timestamp
		{
			get { return _lower_timestamp; }
			set { _lower_timestamp = value; }
		}
		private ulong _base_article_id;
		/// <summary>
		/// A base_article_id of 0 is omitted, so 0 cannot be told apart from an unset value after
		/// decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"base_article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong base_article_id
		{
			get { return _base_article_id; }
			set { _base_article_id = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDiamondReq")]
	public partial class SendDiamondReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// SendDiamondReq follows the same pattern as the other classes: field 1 is a raw byte
		/// buffer and fields 2 to 7 are varints that are skipped when zero.
		/// </summary>
		public SendDiamondReq() {}
		
		private byte[] _reserved_buf;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		private ulong _article_id;
		/// <summary>
		/// article_id is field 2 here and also in UndoLikeReq and SubmitDrawAnswerReq. Field
		/// numbers are assigned per class, though, so the shared number holds no rule across
		/// classes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong article_id
		{
			get { return _article_id; }
			set { _article_id = value; }
		}
		private ulong _article_inner_id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"article_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong article_inner_id
		{
			get { return _article_inner_id; }
			set { _article_inner_id = value; }
		}
		private int _diamon_num;
		/// <summary>
		/// The member name is used exactly as declared, both in code and in the Name attribute. As
		/// an int varint, zero is not written and a negative value costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamon_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int diamon_num
		{
			get { return _diamon_num; }
			set { _diamon_num = value; }
		}
		private int _status;
		/// <summary>
		/// status (field 5) and state (field 7) are separate ints. Setting one leaves the other
		/// untouched, and each is omitted when zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private ulong _tid;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong tid
		{
			get { return _tid; }
			set { _tid = value; }
		}
		private int _state;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDiamondRsp")]
	public partial class SendDiamondRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A decoded instance whose stream lacked field 2 reports rank 0, the same as one where 0
		/// was sent.
		/// </summary>
		public SendDiamondRsp() {}
		
		private byte[] _reserved_buf;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		private int _rank;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendMessageReq")]
	public partial class SendMessageReq : global::ProtoBuf.IExtensible
	{
		public SendMessageReq() {}
		
		/// <summary>
		/// The two ulong ids are fields 1 and 2. Swapping their numbers would silently swap sender
		/// and receiver values for peers using the current numbering.
		/// </summary>
		private ulong _send_inner_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"send_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong send_inner_id
		{
			get { return _send_inner_id; }
			set { _send_inner_id = value; }
		}
		private ulong _recv_inner_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recv_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong recv_inner_id
		{
			get { return _recv_inner_id; }
			set { _recv_inner_id = value; }
		}
		private byte[] _content;
		/// <summary>
		/// The bytes are written length-prefixed with no text encoding applied. The class sets no
		/// limit on their length, and a null content is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// The initializer equals the DefaultValue, and this matters. protobuf-net omits a
		/// kMessageUser value on encode and does not assign the field when it is absent on decode.
		/// Only the matching initializer makes kMessageUser come back after a round trip.
		/// </summary>
		private MessageType _message_type = Protocol.MessageType.kMessageUser;
		/// <summary>
		/// The enum is written as a varint of its integer value. If the initializer and the
		/// DefaultValue were changed separately, the value equal to the new DefaultValue would no
		/// longer round-trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Protocol.MessageType.kMessageUser)]
		public MessageType message_type
		{
			get { return _message_type; }
			set { _message_type = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendMessageRsp")]
	public partial class SendMessageRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// SendMessageRsp declares no fields. An encoded instance is empty unless its extension
		/// store holds fields captured during an earlier decode.
		/// </summary>
		public SendMessageRsp() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareGiveReq")]
	public partial class ShareGiveReq : global::ProtoBuf.IExtensible
	{
		public ShareGiveReq() {}
		
		private ulong _inner_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong inner_id
		{
			get { return _inner_id; }
			set { _inner_id = value; }
		}
		/// <summary>
		/// As with SendMessageReq.message_type, the initializer equals the DefaultValue.
		/// kShareGiveQq is therefore omitted on encode and restored from the initializer on decode.
		/// </summary>
		private ShareGiveType _type = Protocol.ShareGiveType.kShareGiveQq;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Protocol.ShareGiveType.kShareGiveQq)]
		public ShareGiveType type
		{
			get { return _type; }
			set { _type = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareGiveRsp")]
	public partial class ShareGiveRsp : global::ProtoBuf.IExtensible
	{
		public ShareGiveRsp() {}
		
		private int _property;
		/// <summary>
		/// property and new_add are independent int varints. ShareGiveRsp computes neither from the
		/// other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int property
		{
			get { return _property; }
			set { _property = value; }
		}
		private int _new_add;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int new_add
		{
			get { return _new_add; }
			set { _new_add = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SplashInfo")]
	public partial class SplashInfo : global::ProtoBuf.IExtensible
	{
		public SplashInfo() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// There is no initializer, so a new instance, or a decoded one without field 2, holds
		/// null. Because DefaultValue is "", an empty string assigned here is not written at all.
		/// </summary>
		private string _splash_url;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"splash_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string splash_url
		{
			get { return _splash_url; }
			set { _splash_url = value; }
		}
		private long _begin;
		/// <summary>
		/// begin and end are separate long varints, each omitted when 0. A negative value in either
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long begin
		{
			get { return _begin; }
			set { _begin = value; }
		}
		private long _end;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long end
		{
			get { return _end; }
			set { _end = value; }
		}
		private int _splash_pic_size;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"splash_pic_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int splash_pic_size
		{
			get { return _splash_pic_size; }
			set { _splash_pic_size = value; }
		}
		private int _enable;
		/// <summary>
		/// enable is an int, not a bool, so any integer is carried as is. Only 0 is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enable
		{
			get { return _enable; }
			set { _enable = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitAtOtherReq")]
	public partial class SubmitAtOtherReq : global::ProtoBuf.IExtensible
	{
		public SubmitAtOtherReq() {}
		
		/// <summary>
		/// In SubmitAtOwnerReq the fields group_id, option_answer_list and type sit at numbers 1, 2
		/// and 3. Here they sit at 2, 3 and 4, because field 1 is other_inner_id. The two classes
		/// therefore do not decode each other's bytes correctly.
		/// </summary>
		private ulong _other_inner_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"other_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong other_inner_id
		{
			get { return _other_inner_id; }
			set { _other_inner_id = value; }
		}
		private uint _group_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}
		/// <summary>
		/// Each string is written as its own UTF-8, length-prefixed entry under field 3, in list
		/// order. Decoding appends entries in the order they arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _option_answer_list = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(3, Name=@"option_answer_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> option_answer_list
		{
			get { return _option_answer_list; }
		}
  
		private int _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitAtOtherRsp")]
	public partial class SubmitAtOtherRsp : global::ProtoBuf.IExtensible
	{
		public SubmitAtOtherRsp() {}
		
		/// <summary>
		/// The nested Answer is encoded as a length-delimited message. A null value is not written,
		/// and the property stays null after decoding when field 1 is absent, so callers must check
		/// it before dereferencing.
		/// </summary>
		private Answer _owner_answer = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"owner_answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Answer owner_answer
		{
			get { return _owner_answer; }
			set { _owner_answer = value; }
		}
		/// <summary>
		/// other_answer follows the same null rule as owner_answer. The two are kept apart on the
		/// wire only by numbers 1 and 2.
		/// </summary>
		private Answer _other_answer = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"other_answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Answer other_answer
		{
			get { return _other_answer; }
			set { _other_answer = value; }
		}
		private int _match;
		/// <summary>
		/// match is an int varint that is omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int match
		{
			get { return _match; }
			set { _match = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitAtOwnerReq")]
	public partial class SubmitAtOwnerReq : global::ProtoBuf.IExtensible
	{
		public SubmitAtOwnerReq() {}
		
		/// <summary>
		/// Here group_id is field 1; see the number shift described in SubmitAtOtherReq.
		/// </summary>
		private uint _group_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}
		private readonly global::System.Collections.Generic.List<string> _option_answer_list = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"option_answer_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> option_answer_list
		{
			get { return _option_answer_list; }
		}
  
		private int _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitAtOwnerRsp")]
	public partial class SubmitAtOwnerRsp : global::ProtoBuf.IExtensible
	{
		public SubmitAtOwnerRsp() {}
		
		/// <summary>
		/// Each AllUserInfo is written as a separate nested message under field 1. The list starts
		/// empty and decoding only adds to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AllUserInfo> _user_info_list = new global::System.Collections.Generic.List<AllUserInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"user_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AllUserInfo> user_info_list
		{
			get { return _user_info_list; }
		}
  
		/// <summary>
		/// answer stays null when field 2 is absent, so check it before reading its members.
		/// </summary>
		private Answer _answer = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Answer answer
		{
			get { return _answer; }
			set { _answer = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitDrawAnswerReq")]
	public partial class SubmitDrawAnswerReq : global::ProtoBuf.IExtensible
	{
		public SubmitDrawAnswerReq() {}
		
		private byte[] _reserved_buf;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		private ulong _article_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong article_id
		{
			get { return _article_id; }
			set { _article_id = value; }
		}
		private ulong _author_inner_id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"author_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong author_inner_id
		{
			get { return _author_inner_id; }
			set { _author_inner_id = value; }
		}
		/// <summary>
		/// The initializer and the DefaultValue agree. An unchanged answer is skipped on encode,
		/// and a decoded message without field 4 keeps the same initial value instead of null.
		/// </summary>
		private string _answer = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string answer
		{
			get { return _answer; }
			set { _answer = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitDrawAnswerRsp")]
	public partial class SubmitDrawAnswerRsp : global::ProtoBuf.IExtensible
	{
		public SubmitDrawAnswerRsp() {}
		
		private byte[] _reserved_buf;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		private int _answer_status;
		/// <summary>
		/// answer_status and star_num are independent ints, each omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"answer_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int answer_status
		{
			get { return _answer_status; }
			set { _answer_status = value; }
		}
		private int _star_num;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int star_num
		{
			get { return _star_num; }
			set { _star_num = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tag")]
	public partial class Tag : global::ProtoBuf.IExtensible
	{
		public Tag() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// name has no initializer, unlike SubmitDrawAnswerReq.answer. A new Tag, or a decoded one
		/// without field 2, holds null here.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// The initializer equals the DefaultValue, so kTagNoDisplay is omitted on encode and
		/// restored on decode from the initializer.
		/// </summary>
		private TagStatus _status = Protocol.TagStatus.kTagNoDisplay;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Protocol.TagStatus.kTagNoDisplay)]
		public TagStatus status
		{
			get { return _status; }
			set { _status = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimelineNearbyArticleReq")]
	public partial class TimelineNearbyArticleReq : global::ProtoBuf.IExtensible
	{
		public TimelineNearbyArticleReq() {}
		
		private byte[] _reserved_buf;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		private int _extract_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extract_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extract_type
		{
			get { return _extract_type; }
			set { _extract_type = value; }
		}
		/// <summary>
		/// force_update is an int rather than a bool, so values other than 0 and 1 pass through
		/// unchanged.
		/// </summary>
		private int _force_update;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"force_update", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int force_update
		{
			get { return _force_update; }
			set { _force_update = value; }
		}
		private float _latitude;
		/// <summary>
		/// FixedSize writes the float as four little-endian bytes with the fixed32 wire type. A
		/// latitude of exactly 0.0f equals the default and is skipped, so after decoding it looks
		/// the same as one never set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float latitude
		{
			get { return _latitude; }
			set { _latitude = value; }
		}
		private float _longitude;
		/// <summary>
		/// longitude uses the same fixed four-byte form and zero rule as latitude.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float longitude
		{
			get { return _longitude; }
			set { _longitude = value; }
		}
		private uint _timestamp;
		/// <summary>
		/// timestamp is a uint varint of up to five bytes, omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}
		private ulong _article_id;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong article_id
		{
			get { return _article_id; }
			set { _article_id = value; }
		}
		private int _req_num;
		/// <summary>
		/// req_num is an int varint. Nothing in the class bounds it, and a negative value costs ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"req_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int req_num
		{
			get { return _req_num; }
			set { _req_num = value; }
		}
		private int _extract_comments;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"extract_comments", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extract_comments
		{
			get { return _extract_comments; }
			set { _extract_comments = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimelineNearbyArticleRsp")]
	public partial class TimelineNearbyArticleRsp : global::ProtoBuf.IExtensible
	{
		public TimelineNearbyArticleRsp() {}
		
		private byte[] _reserved_buf;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		/// <summary>
		/// Each AuthorArticle is written as its own length-delimited entry under field 2, in list
		/// order. The list starts empty and has no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AuthorArticle> _article_infos = new global::System.Collections.Generic.List<AuthorArticle>();
		[global::ProtoBuf.ProtoMember(2, Name=@"article_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AuthorArticle> article_infos
		{
			get { return _article_infos; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UndoLikeReq")]
	public partial class UndoLikeReq : global::ProtoBuf.IExtensible
	{
		public UndoLikeReq() {}
		
		private byte[] _reserved_buf;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
		private ulong _article_id;
		/// <summary>
		/// Here article_inner_id is field 4, while in SendDiamondReq it is field 3. The same
		/// property name does not imply the same number across classes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong article_id
		{
			get { return _article_id; }
			set { _article_id = value; }
		}
		private ulong _like_id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"like_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong like_id
		{
			get { return _like_id; }
			set { _like_id = value; }
		}
		private ulong _article_inner_id;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"article_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong article_inner_id
		{
			get { return _article_inner_id; }
			set { _article_inner_id = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UndoLikeRsp")]
	public partial class UndoLikeRsp : global::ProtoBuf.IExtensible
	{
		public UndoLikeRsp() {}
		
		private byte[] _reserved_buf;
		/// <summary>
		/// UndoLikeRsp declares only the raw buffer, so an instance with a null buffer and no
		/// unknown fields encodes to nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnLockFaceDelStarReq")]
	public partial class UnLockFaceDelStarReq : global::ProtoBuf.IExtensible
	{
		public UnLockFaceDelStarReq() {}
		
		/// <summary>
		/// other_inner_id is the only declared field, a ulong varint omitted when 0.
		/// </summary>
		private ulong _other_inner_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"other_inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong other_inner_id
		{
			get { return _other_inner_id; }
			set { _other_inner_id = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnLockFaceDelStarRsp")]
	public partial class UnLockFaceDelStarRsp : global::ProtoBuf.IExtensible
	{
		public UnLockFaceDelStarRsp() {}
		
		private int _property;
		/// <summary>
		/// The layout matches ShareGiveRsp: field 1 and field 2 are both int varints. Bytes from
		/// either class decode into the other, with new_add landing in new_del.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int property
		{
			get { return _property; }
			set { _property = value; }
		}
		private int _new_del;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_del", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int new_del
		{
			get { return _new_del; }
			set { _new_del = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UploadLBSInfoReq")]
	public partial class UploadLBSInfoReq : global::ProtoBuf.IExtensible
	{
		public UploadLBSInfoReq() {}
		
		private ulong _inner_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong inner_id
		{
			get { return _inner_id; }
			set { _inner_id = value; }
		}
		/// <summary>
		/// These coordinates are doubles, while TimelineNearbyArticleReq holds floats. Copying a
		/// value from here to there narrows it to float and can lose precision.
		/// </summary>
		private double _latitude;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double latitude
		{
			get { return _latitude; }
			set { _latitude = value; }
		}
		private double _longitude;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double longitude
		{
			get { return _longitude; }
			set { _longitude = value; }
		}
		private double _accuracy;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accuracy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double accuracy
		{
			get { return _accuracy; }
			set { _accuracy = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UploadLBSInfoRsp")]
	public partial class UploadLBSInfoRsp : global::ProtoBuf.IExtensible
	{
		public UploadLBSInfoRsp() {}
		
		private int _ret_code;
		/// <summary>
		/// A ret_code of 0 is not written, so a decoded 0 means either an explicit 0 or an absent
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ret_code
		{
			get { return _ret_code; }
			set { _ret_code = value; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserVersion")]
	public partial class UserVersion : global::ProtoBuf.IExtensible
	{
		public UserVersion() {}
		
		/// <summary>
		/// base_version, extra_version and pic_version are three independent uint varints. The
		/// class neither combines nor compares them, and each is omitted when 0.
		/// </summary>
		private uint _base_version;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"base_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint base_version
		{
			get { return _base_version; }
			set { _base_version = value; }
		}
		private uint _extra_version;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extra_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint extra_version
		{
			get { return _extra_version; }
			set { _extra_version = value; }
		}
		private uint _pic_version;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pic_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint pic_version
		{
			get { return _pic_version; }
			set { _pic_version = value; }
		}
  
		/// <summary>
		/// As in every class here, this store keeps fields from the stream whose numbers are not
		/// declared above, so re-encoding preserves them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591, CS0612
