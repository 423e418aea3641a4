/*
 * Defines protobuf-net message contracts for the Cupid protocol. These are plain data holders
 * whose properties are bound to wire field numbers by ProtoMember attributes, so a protobuf-net
 * serializer can read and write them. No class holds logic. Messages nest through properties typed
 * as other contracts, such as GiftActivity, VipPrice, AuthorInfo, AllUserInfo, AuthorArticle and
 * PictureTag, so one message carries the others inside it. Every class keeps an IExtension slot
 * that protobuf-net fills with fields it cannot map, and repeated fields are exposed as get-only
 * lists that the serializer fills in place.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace ZalvoLio.Cupid.Protocol
{
	/// <summary>
	/// Groups a repeated GiftActivity field at tag 1 with two optional strings at tags 2 and 3. Tag
	/// numbers, not property names, identify fields on the wire, so renaming a property is harmless
	/// but changing a number breaks compatibility with existing peers.
	/// </summary>
	[Serializable, ProtoContract(Name="GiftActivityList")]
	public class GiftActivityList : IExtensible
	{
		/// <summary>
		/// Created once and never replaced. protobuf-net adds decoded items to this same instance,
		/// so deserializing into an object that already has entries appends to them rather than
		/// overwriting them.
		/// </summary>
		private readonly List<GiftActivity> _gift_activity_list = new List<GiftActivity>();
		/// <summary>
		/// A new instance holds null here, even though the property declares a default of empty
		/// string. The DefaultValue attribute only tells protobuf-net which value it may leave out
		/// when writing; it does not initialise the field.
		/// </summary>
		private string _message_title;
		private string _message_text;

		/// <summary>
		/// Holds fields read from the wire that match no tag declared in this class, so they can be
		/// written back out when the object is serialized again. It stays null until protobuf-net
		/// asks for it.
		/// </summary>
		private IExtension extensionObject;
		public GiftActivityList()
		{
		}
		/// <summary>
		/// With no setter, the serializer must reuse the list returned here. Callers change the
		/// contents by adding or clearing items, not by assigning a new list.
		/// </summary>
		[ProtoMember(1, Name="gift_activity_list", DataFormat=DataFormat.Default)]
		public List<GiftActivity> gift_activity_list
		{
			get
			{
				return this._gift_activity_list;
			}
		}
		/// <summary>
		/// IsRequired=false together with DefaultValue("") lets protobuf-net skip writing the field
		/// when it equals the empty string. A receiver therefore cannot tell an empty title from
		/// one that was never sent.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="message_title", DataFormat=DataFormat.Default), DefaultValue("")]
		public string message_title
		{
			get
			{
				return this._message_title;
			}
			set
			{
				this._message_title = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="message_text", DataFormat=DataFormat.Default), DefaultValue("")]
		public string message_text
		{
			get
			{
				return this._message_text;
			}
			set
			{
				this._message_text = value;
			}
		}
		/// <summary>
		/// Explicit protobuf-net IExtensible hook. Extensible.GetExtensionObject returns the stored
		/// extension, creating it and storing it through the ref argument only when createIfMissing
		/// is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Three optional strings at tags 1 to 3. num travels as a string, not as a number, so any
	/// conversion to a count is left to the code that reads it.
	/// </summary>
	[Serializable, ProtoContract(Name="GiftContent")]
	public class GiftContent : IExtensible
	{
		private string _text;
		private string _image;
		private string _num;

		private IExtension extensionObject;
		public GiftContent()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="text", DataFormat=DataFormat.Default), DefaultValue("")]
		public string text
		{
			get
			{
				return this._text;
			}
			set
			{
				this._text = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="image", DataFormat=DataFormat.Default), DefaultValue("")]
		public string image
		{
			get
			{
				return this._image;
			}
			set
			{
				this._image = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="num", DataFormat=DataFormat.Default), DefaultValue("")]
		public string num
		{
			get
			{
				return this._num;
			}
			set
			{
				this._num = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Wraps a single repeated VipPrice field at tag 1. An empty list writes nothing, so an empty
	/// GoodList serializes to zero bytes apart from any extension data it kept.
	/// </summary>
	[Serializable, ProtoContract(Name="GoodList")]
	public class GoodList : IExtensible
	{
		private readonly List<VipPrice> _vip_list = new List<VipPrice>();

		private IExtension extensionObject;
		public GoodList()
		{
		}
		[ProtoMember(1, Name="vip_list", DataFormat=DataFormat.Default)]
		public List<VipPrice> vip_list
		{
			get
			{
				return this._vip_list;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Pairs a url with an integer index and a HeadOpType value at tags 1 to 3.
	/// </summary>
	[Serializable, ProtoContract(Name="HeadUrlInfo")]
	public class HeadUrlInfo : IExtensible
	{
		private string _url;
		private int _index;
		private HeadOpType _optype;

		private IExtension extensionObject;
		public HeadUrlInfo()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="url", DataFormat=DataFormat.Default), DefaultValue("")]
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}
		/// <summary>
		/// TwosComplement writes the int as a plain varint. A negative index is sign-extended to 64
		/// bits and takes ten bytes, while 0 equals the default and is not written at all.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="index", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}
		/// <summary>
		/// The enum travels as its integer value. When it equals kHeadAdd, protobuf-net leaves
		/// field 3 out of the output.
		/// </summary>
		[DefaultValue(HeadOpType.kHeadAdd), ProtoMember(3, IsRequired=false, Name="optype", DataFormat=DataFormat.TwosComplement)]
		public HeadOpType optype
		{
			get
			{
				return this._optype;
			}
			set
			{
				this._optype = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Location record with tags 1 to 3 and then 7 to 9. Tags 4 to 6 are not declared here, so if a
	/// peer sends them they land in the extension object rather than being lost. New members must
	/// pick numbers that none of this class's fields already use.
	/// </summary>
	[Serializable, ProtoContract(Name="LBSInfo")]
	public class LBSInfo : IExtensible
	{
		private ulong _inner_id;
		private double _distance;
		private long _timestamp;
		/// <summary>
		/// Single precision, so a coordinate such as 31.230416 is stored only to within about
		/// 0.000002.
		/// </summary>
		private float _latitude;
		private float _longitude;
		private ulong _article_id;

		private IExtension extensionObject;
		public LBSInfo()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0f)]
		public ulong inner_id
		{
			get
			{
				return this._inner_id;
			}
			set
			{
				this._inner_id = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="distance", DataFormat=DataFormat.TwosComplement), DefaultValue(0.0)]
		public double distance
		{
			get
			{
				return this._distance;
			}
			set
			{
				this._distance = value;
			}
		}
		/// <summary>
		/// A long written as a varint. It is omitted when 0, so a missing timestamp and a zero one
		/// read back the same.
		/// </summary>
		[DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="timestamp", DataFormat=DataFormat.TwosComplement)]
		public long timestamp
		{
			get
			{
				return this._timestamp;
			}
			set
			{
				this._timestamp = value;
			}
		}
		/// <summary>
		/// FixedSize writes the float as a fixed 4-byte value whatever its magnitude. A latitude of
		/// 0 equals the default and is omitted, so a position of exactly 0,0 cannot be told apart
		/// from one that was never set.
		/// </summary>
		[DefaultValue(0f), ProtoMember(7, IsRequired=false, Name="latitude", DataFormat=DataFormat.FixedSize)]
		public float latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this._latitude = value;
			}
		}
		[DefaultValue(0f), ProtoMember(8, IsRequired=false, Name="longitude", DataFormat=DataFormat.FixedSize)]
		public float longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this._longitude = value;
			}
		}
		[DefaultValue(0f), ProtoMember(9, IsRequired=false, Name="article_id", DataFormat=DataFormat.TwosComplement)]
		public ulong article_id
		{
			get
			{
				return this._article_id;
			}
			set
			{
				this._article_id = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Records one like: an id, a 32-bit time value, and the AuthorInfo of the user it came from.
	/// </summary>
	[Serializable, ProtoContract(Name="LikeInfo")]
	public class LikeInfo : IExtensible
	{
		private ulong _like_id;
		/// <summary>
		/// A uint written as a varint: values up to 127 take one byte, and 4294967295 takes five.
		/// </summary>
		private uint _time;
		/// <summary>
		/// A nested message. It stays null when field 3 is absent from the input, so readers must
		/// check it before dereferencing.
		/// </summary>
		private AuthorInfo _from_user;

		private IExtension extensionObject;
		public LikeInfo()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="like_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0f)]
		public ulong like_id
		{
			get
			{
				return this._like_id;
			}
			set
			{
				this._like_id = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint time
		{
			get
			{
				return this._time;
			}
			set
			{
				this._time = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="from_user", DataFormat=DataFormat.Default), DefaultValue(null)]
		public AuthorInfo from_user
		{
			get
			{
				return this._from_user;
			}
			set
			{
				this._from_user = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Pairs an int list type with a flag. false is the default and is omitted, so only a true
	/// exceed_limit adds bytes on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name="ListNumInfo")]
	public class ListNumInfo : IExtensible
	{
		private int _list_type;
		private bool _exceed_limit;

		private IExtension extensionObject;
		public ListNumInfo()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="list_type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int list_type
		{
			get
			{
				return this._list_type;
			}
			set
			{
				this._list_type = value;
			}
		}
		[DefaultValue(false), ProtoMember(2, IsRequired=false, Name="exceed_limit", DataFormat=DataFormat.Default)]
		public bool exceed_limit
		{
			get
			{
				return this._exceed_limit;
			}
			set
			{
				this._exceed_limit = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Declares no fields. An instance serializes to nothing except any extension data it kept from
	/// an earlier read.
	/// </summary>
	[Serializable, ProtoContract(Name="LoginInfo")]
	public class LoginInfo : IExtensible
	{

		private IExtension extensionObject;
		public LoginInfo()
		{
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Also has no fields, so sending one produces an empty payload. Anything a peer sends is held
	/// only in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name="LoginReq")]
	public class LoginReq : IExtensible
	{

		private IExtension extensionObject;
		public LoginReq()
		{
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// A login response built from int counters at tags 1 to 6, 8 and 9, plus two repeated int
	/// lists at tags 7 and 10. Every scalar defaults to 0 and is skipped when it holds 0.
	/// </summary>
	[Serializable, ProtoContract(Name="LoginRsp")]
	public class LoginRsp : IExtensible
	{
		private int _property;
		private int _new_add;
		private int _consecutive_days;
		private int _consecutive_add;
		private int _cumulative_days;
		private int _cumulative_add;
		/// <summary>
		/// A repeated int with no IsPacked flag, so protobuf-net writes one key and one varint per
		/// element. The list {5, 10} costs four bytes: key 56, 5, key 56, 10.
		/// </summary>
		private readonly List<int> _cumulative_give_star = new List<int>();
		private int _diamond_num;
		private int _new_diamond_num;
		/// <summary>
		/// Uses the same encoding at tag 10. Its key still fits in one byte, because 10 shifted
		/// left by 3 gives 80, which is below 128.
		/// </summary>
		private readonly List<int> _cumulative_give_diamond = new List<int>();

		private IExtension extensionObject;
		public LoginRsp()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="property", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int property
		{
			get
			{
				return this._property;
			}
			set
			{
				this._property = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="new_add", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int new_add
		{
			get
			{
				return this._new_add;
			}
			set
			{
				this._new_add = value;
			}
		}
		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="consecutive_days", DataFormat=DataFormat.TwosComplement)]
		public int consecutive_days
		{
			get
			{
				return this._consecutive_days;
			}
			set
			{
				this._consecutive_days = value;
			}
		}
		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="consecutive_add", DataFormat=DataFormat.TwosComplement)]
		public int consecutive_add
		{
			get
			{
				return this._consecutive_add;
			}
			set
			{
				this._consecutive_add = value;
			}
		}
		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="cumulative_days", DataFormat=DataFormat.TwosComplement)]
		public int cumulative_days
		{
			get
			{
				return this._cumulative_days;
			}
			set
			{
				this._cumulative_days = value;
			}
		}
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="cumulative_add", DataFormat=DataFormat.TwosComplement)]
		public int cumulative_add
		{
			get
			{
				return this._cumulative_add;
			}
			set
			{
				this._cumulative_add = value;
			}
		}
		[ProtoMember(7, Name="cumulative_give_star", DataFormat=DataFormat.TwosComplement)]
		public List<int> cumulative_give_star
		{
			get
			{
				return this._cumulative_give_star;
			}
		}
		[DefaultValue(0), ProtoMember(8, IsRequired=false, Name="diamond_num", DataFormat=DataFormat.TwosComplement)]
		public int diamond_num
		{
			get
			{
				return this._diamond_num;
			}
			set
			{
				this._diamond_num = value;
			}
		}
		[ProtoMember(9, IsRequired=false, Name="new_diamond_num", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int new_diamond_num
		{
			get
			{
				return this._new_diamond_num;
			}
			set
			{
				this._new_diamond_num = value;
			}
		}
		[ProtoMember(10, Name="cumulative_give_diamond", DataFormat=DataFormat.TwosComplement)]
		public List<int> cumulative_give_diamond
		{
			get
			{
				return this._cumulative_give_diamond;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Activity record with an id, two urls, a tag, begin and end longs, a type string and an int
	/// enable value. This class does not check that begin precedes end; both default to 0 and are
	/// then omitted.
	/// </summary>
	[Serializable, ProtoContract(Name="MarketingActivity")]
	public class MarketingActivity : IExtensible
	{
		private uint _id;
		private string _image_url;
		private string _splash_url;
		private string _tag;
		private long _begin;
		private long _end;
		private string _type;
		private int _enable;

		private IExtension extensionObject;
		public MarketingActivity()
		{
		}
		/// <summary>
		/// Varint-encoded, so an id of 300 is written as the two bytes 0xAC 0x02 after its key.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="image_url", DataFormat=DataFormat.Default), DefaultValue("")]
		public string image_url
		{
			get
			{
				return this._image_url;
			}
			set
			{
				this._image_url = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="splash_url", DataFormat=DataFormat.Default), DefaultValue("")]
		public string splash_url
		{
			get
			{
				return this._splash_url;
			}
			set
			{
				this._splash_url = value;
			}
		}
		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="tag", DataFormat=DataFormat.Default)]
		public string tag
		{
			get
			{
				return this._tag;
			}
			set
			{
				this._tag = value;
			}
		}
		[DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="begin", DataFormat=DataFormat.TwosComplement)]
		public long begin
		{
			get
			{
				return this._begin;
			}
			set
			{
				this._begin = value;
			}
		}
		[DefaultValue(0L), ProtoMember(6, IsRequired=false, Name="end", DataFormat=DataFormat.TwosComplement)]
		public long end
		{
			get
			{
				return this._end;
			}
			set
			{
				this._end = value;
			}
		}
		[ProtoMember(7, IsRequired=false, Name="type", DataFormat=DataFormat.Default), DefaultValue("")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		[DefaultValue(0), ProtoMember(8, IsRequired=false, Name="enable", DataFormat=DataFormat.TwosComplement)]
		public int enable
		{
			get
			{
				return this._enable;
			}
			set
			{
				this._enable = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// One stored message: its MessageType, the message and sender ids, a 32-bit timestamp, raw
	/// content bytes and an extra int type at tag 6.
	/// </summary>
	[Serializable, ProtoContract(Name="MessageRecord")]
	public class MessageRecord : IExtensible
	{
		private MessageType _message_type;
		private ulong _message_id;
		private ulong _send_inner_id;
		private uint _timestamp;
		/// <summary>
		/// Opaque bytes written as a length-delimited field. This class never interprets them, and
		/// the setter keeps the caller's array reference rather than a copy.
		/// </summary>
		private byte[] _content;
		private int _type;

		private IExtension extensionObject;
		public MessageRecord()
		{
		}
		/// <summary>
		/// The default kMessageUser is not written, so omitting field 1 and sending kMessageUser
		/// decode to the same value.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="message_type", DataFormat=DataFormat.TwosComplement), DefaultValue(MessageType.kMessageUser)]
		public MessageType message_type
		{
			get
			{
				return this._message_type;
			}
			set
			{
				this._message_type = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="message_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0f)]
		public ulong message_id
		{
			get
			{
				return this._message_id;
			}
			set
			{
				this._message_id = value;
			}
		}
		[DefaultValue(0f), ProtoMember(3, IsRequired=false, Name="send_inner_id", DataFormat=DataFormat.TwosComplement)]
		public ulong send_inner_id
		{
			get
			{
				return this._send_inner_id;
			}
			set
			{
				this._send_inner_id = value;
			}
		}
		[DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="timestamp", DataFormat=DataFormat.TwosComplement)]
		public uint timestamp
		{
			get
			{
				return this._timestamp;
			}
			set
			{
				this._timestamp = value;
			}
		}
		[ProtoMember(5, IsRequired=false, Name="content", DataFormat=DataFormat.Default), DefaultValue(null)]
		public byte[] content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// A request carrying a repeated string field at tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name="ModifyProfileTagV2Req")]
	public class ModifyProfileTagV2Req : IExtensible
	{
		/// <summary>
		/// Each string becomes its own field-1 entry and is read back in the same order. Duplicates
		/// are neither removed nor rejected here.
		/// </summary>
		private readonly List<string> _tag_list = new List<string>();

		private IExtension extensionObject;
		public ModifyProfileTagV2Req()
		{
		}
		[ProtoMember(1, Name="tag_list", DataFormat=DataFormat.Default)]
		public List<string> tag_list
		{
			get
			{
				return this._tag_list;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[Serializable, ProtoContract(Name="ModifyProfileTagV2Rsp")]
	public class ModifyProfileTagV2Rsp : IExtensible
	{

		private IExtension extensionObject;
		public ModifyProfileTagV2Rsp()
		{
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Same shape as ModifyProfileTagV2Req, but the list holds nested Tag messages instead of
	/// strings.
	/// </summary>
	[Serializable, ProtoContract(Name="ModifyShowTagReq")]
	public class ModifyShowTagReq : IExtensible
	{
		private readonly List<Tag> _tag_list = new List<Tag>();

		private IExtension extensionObject;
		public ModifyShowTagReq()
		{
		}
		[ProtoMember(1, Name="tag_list", DataFormat=DataFormat.Default)]
		public List<Tag> tag_list
		{
			get
			{
				return this._tag_list;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// An empty response contract; only extension data can travel in it.
	/// </summary>
	[Serializable, ProtoContract(Name="ModifyShowTagRsp")]
	public class ModifyShowTagRsp : IExtensible
	{

		private IExtension extensionObject;
		public ModifyShowTagRsp()
		{
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Identifies the user by inner_id and carries the replacement AllUserInfo at tag 2.
	/// </summary>
	[Serializable, ProtoContract(Name="ModifyUserInfoReq")]
	public class ModifyUserInfoReq : IExtensible
	{
		private ulong _inner_id;
		/// <summary>
		/// Null when field 2 is absent, so a request decoded without it has no user data to apply.
		/// </summary>
		private AllUserInfo _user_info;

		private IExtension extensionObject;
		public ModifyUserInfoReq()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0f)]
		public ulong inner_id
		{
			get
			{
				return this._inner_id;
			}
			set
			{
				this._inner_id = value;
			}
		}
		[DefaultValue(null), ProtoMember(2, IsRequired=false, Name="user_info", DataFormat=DataFormat.Default)]
		public AllUserInfo user_info
		{
			get
			{
				return this._user_info;
			}
			set
			{
				this._user_info = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// A response with a nested UserVersion, four int counters and a repeated int list at tag 3.
	/// </summary>
	[Serializable, ProtoContract(Name="ModifyUserInfoRsp")]
	public class ModifyUserInfoRsp : IExtensible
	{
		private UserVersion _user_version;
		private int _complete_data_send_star;
		/// <summary>
		/// Filled in place by the serializer like the other get-only lists. Reusing a response
		/// object for a second decode appends to the entries from the first.
		/// </summary>
		private readonly List<int> _upload_photo_send_star = new List<int>();
		private int _complete_data_send_star_num;
		private int _upload_photo_send_star_num;
		private int _property;

		private IExtension extensionObject;
		public ModifyUserInfoRsp()
		{
		}
		[DefaultValue(null), ProtoMember(1, IsRequired=false, Name="user_version", DataFormat=DataFormat.Default)]
		public UserVersion user_version
		{
			get
			{
				return this._user_version;
			}
			set
			{
				this._user_version = value;
			}
		}
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="complete_data_send_star", DataFormat=DataFormat.TwosComplement)]
		public int complete_data_send_star
		{
			get
			{
				return this._complete_data_send_star;
			}
			set
			{
				this._complete_data_send_star = value;
			}
		}
		[ProtoMember(3, Name="upload_photo_send_star", DataFormat=DataFormat.TwosComplement)]
		public List<int> upload_photo_send_star
		{
			get
			{
				return this._upload_photo_send_star;
			}
		}
		[ProtoMember(4, IsRequired=false, Name="complete_data_send_star_num", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int complete_data_send_star_num
		{
			get
			{
				return this._complete_data_send_star_num;
			}
			set
			{
				this._complete_data_send_star_num = value;
			}
		}
		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="upload_photo_send_star_num", DataFormat=DataFormat.TwosComplement)]
		public int upload_photo_send_star_num
		{
			get
			{
				return this._upload_photo_send_star_num;
			}
			set
			{
				this._upload_photo_send_star_num = value;
			}
		}
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="property", DataFormat=DataFormat.TwosComplement)]
		public int property
		{
			get
			{
				return this._property;
			}
			set
			{
				this._property = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Wraps an AuthorArticle together with a long serial number. A serial_no of 0 is omitted on
	/// the wire.
	/// </summary>
	[Serializable, ProtoContract(Name="NearbyArticle")]
	public class NearbyArticle : IExtensible
	{
		private AuthorArticle _author_article;
		private long _serial_no;

		private IExtension extensionObject;
		public NearbyArticle()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="author_article", DataFormat=DataFormat.Default), DefaultValue(null)]
		public AuthorArticle author_article
		{
			get
			{
				return this._author_article;
			}
			set
			{
				this._author_article = value;
			}
		}
		[DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="serial_no", DataFormat=DataFormat.TwosComplement)]
		public long serial_no
		{
			get
			{
				return this._serial_no;
			}
			set
			{
				this._serial_no = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Carries only an AllUserInfo at tag 1, and that value stays null if the field is not sent.
	/// </summary>
	[Serializable, ProtoContract(Name="NewRegisterReq")]
	public class NewRegisterReq : IExtensible
	{
		private AllUserInfo _user_info;

		private IExtension extensionObject;
		public NewRegisterReq()
		{
		}
		[DefaultValue(null), ProtoMember(1, IsRequired=false, Name="user_info", DataFormat=DataFormat.Default)]
		public AllUserInfo user_info
		{
			get
			{
				return this._user_info;
			}
			set
			{
				this._user_info = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Returns the assigned inner_id and a RegisterType. A register_type equal to kRegisterNo is
	/// left off the wire.
	/// </summary>
	[Serializable, ProtoContract(Name="NewRegisterRsp")]
	public class NewRegisterRsp : IExtensible
	{
		private ulong _inner_id;
		private RegisterType _register_type;

		private IExtension extensionObject;
		public NewRegisterRsp()
		{
		}
		[DefaultValue(0f), ProtoMember(1, IsRequired=false, Name="inner_id", DataFormat=DataFormat.TwosComplement)]
		public ulong inner_id
		{
			get
			{
				return this._inner_id;
			}
			set
			{
				this._inner_id = value;
			}
		}
		[DefaultValue(RegisterType.kRegisterNo), ProtoMember(2, IsRequired=false, Name="register_type", DataFormat=DataFormat.TwosComplement)]
		public RegisterType register_type
		{
			get
			{
				return this._register_type;
			}
			set
			{
				this._register_type = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Article body: content text, one picture url with its PictureTag list, and answer strings
	/// plus an answer_character_num count at tags 4 to 6.
	/// </summary>
	[Serializable, ProtoContract(Name="NormalArticle")]
	public class NormalArticle : IExtensible
	{
		private string _content;
		private string _picture_url;
		/// <summary>
		/// Shares the PictureTag type with PublishArticleReq but uses tag 3 here. Tag numbers are
		/// scoped to each message, so the two must not be assumed to match.
		/// </summary>
		private readonly List<PictureTag> _picture_tag_list = new List<PictureTag>();
		private string _correct_answer;
		private string _candidate_answer;
		private int _answer_character_num;

		private IExtension extensionObject;
		public NormalArticle()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="content", DataFormat=DataFormat.Default), DefaultValue("")]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}
		[DefaultValue(""), ProtoMember(2, IsRequired=false, Name="picture_url", DataFormat=DataFormat.Default)]
		public string picture_url
		{
			get
			{
				return this._picture_url;
			}
			set
			{
				this._picture_url = value;
			}
		}
		[ProtoMember(3, Name="picture_tag_list", DataFormat=DataFormat.Default)]
		public List<PictureTag> picture_tag_list
		{
			get
			{
				return this._picture_tag_list;
			}
		}
		[ProtoMember(4, IsRequired=false, Name="correct_answer", DataFormat=DataFormat.Default), DefaultValue("")]
		public string correct_answer
		{
			get
			{
				return this._correct_answer;
			}
			set
			{
				this._correct_answer = value;
			}
		}
		[DefaultValue(""), ProtoMember(5, IsRequired=false, Name="candidate_answer", DataFormat=DataFormat.Default)]
		public string candidate_answer
		{
			get
			{
				return this._candidate_answer;
			}
			set
			{
				this._candidate_answer = value;
			}
		}
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="answer_character_num", DataFormat=DataFormat.TwosComplement)]
		public int answer_character_num
		{
			get
			{
				return this._answer_character_num;
			}
			set
			{
				this._answer_character_num = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// A text and url pair, both optional strings that are omitted when empty.
	/// </summary>
	[Serializable, ProtoContract(Name="Option")]
	public class Option : IExtensible
	{
		private string _text;
		private string _url;

		private IExtension extensionObject;
		public Option()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="text", DataFormat=DataFormat.Default), DefaultValue("")]
		public string text
		{
			get
			{
				return this._text;
			}
			set
			{
				this._text = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="url", DataFormat=DataFormat.Default), DefaultValue("")]
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Places a named tag on a picture using x and y percentages stored as 4-byte floats, plus int
	/// type and postion codes. This class does not check the range of the percentages.
	/// </summary>
	[Serializable, ProtoContract(Name="PictureTag")]
	public class PictureTag : IExtensible
	{
		private int _type;
		private string _tag_name;
		private float _x_percent;
		private float _y_percent;
		private int _postion;

		private IExtension extensionObject;
		public PictureTag()
		{
		}
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="tag_name", DataFormat=DataFormat.Default), DefaultValue("")]
		public string tag_name
		{
			get
			{
				return this._tag_name;
			}
			set
			{
				this._tag_name = value;
			}
		}
		/// <summary>
		/// FixedSize float: each percentage costs five bytes with its key, whether it is 0.5 or 50.
		/// A value of exactly 0 is not written.
		/// </summary>
		[DefaultValue(0f), ProtoMember(3, IsRequired=false, Name="x_percent", DataFormat=DataFormat.FixedSize)]
		public float x_percent
		{
			get
			{
				return this._x_percent;
			}
			set
			{
				this._x_percent = value;
			}
		}
		[ProtoMember(4, IsRequired=false, Name="y_percent", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float y_percent
		{
			get
			{
				return this._y_percent;
			}
			set
			{
				this._y_percent = value;
			}
		}
		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="postion", DataFormat=DataFormat.TwosComplement)]
		public int postion
		{
			get
			{
				return this._postion;
			}
			set
			{
				this._postion = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Publish request holding a reserved byte buffer, content, a picture url with PictureTag
	/// entries, float coordinates, three int status values, a type, a correct_answer string and a
	/// user_set_answer int. All the int and float fields default to 0 and are omitted at that
	/// value.
	/// </summary>
	[Serializable, ProtoContract(Name="PublishArticleReq")]
	public class PublishArticleReq : IExtensible
	{
		/// <summary>
		/// Opaque bytes at tag 1, which is null on a new instance and when the field is absent. The
		/// setter stores the given array reference as is.
		/// </summary>
		private byte[] _reserved_buf;
		private string _content;
		private string _picture_url;
		/// <summary>
		/// Get-only, like the other repeated fields. Add PictureTag items to it before serializing
		/// instead of assigning a list.
		/// </summary>
		private readonly List<PictureTag> _picture_tag_list = new List<PictureTag>();
		private float _latitude;
		private float _longitude;
		private int _lock_head_pic_status;
		private int _anonymous_publish_status;
		private int _one_day_expired_status;
		private int _type;
		private string _correct_answer;
		private int _user_set_answer;

		private IExtension extensionObject;
		public PublishArticleReq()
		{
		}
		[DefaultValue(null), ProtoMember(1, IsRequired=false, Name="reserved_buf", DataFormat=DataFormat.Default)]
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
		[ProtoMember(2, IsRequired=false, Name="content", DataFormat=DataFormat.Default), DefaultValue("")]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="picture_url", DataFormat=DataFormat.Default), DefaultValue("")]
		public string picture_url
		{
			get
			{
				return this._picture_url;
			}
			set
			{
				this._picture_url = value;
			}
		}
		[ProtoMember(4, Name="picture_tag_list", DataFormat=DataFormat.Default)]
		public List<PictureTag> picture_tag_list
		{
			get
			{
				return this._picture_tag_list;
			}
		}
		/// <summary>
		/// Tags 5 and 6 carry the coordinates here, while LBSInfo uses tags 7 and 8 for its
		/// latitude and longitude, so each message's own numbering must be kept.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="latitude", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this._latitude = value;
			}
		}
		[ProtoMember(6, IsRequired=false, Name="longitude", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this._longitude = value;
			}
		}
		[DefaultValue(0), ProtoMember(7, IsRequired=false, Name="lock_head_pic_status", DataFormat=DataFormat.TwosComplement)]
		public int lock_head_pic_status
		{
			get
			{
				return this._lock_head_pic_status;
			}
			set
			{
				this._lock_head_pic_status = value;
			}
		}
		[DefaultValue(0), ProtoMember(8, IsRequired=false, Name="anonymous_publish_status", DataFormat=DataFormat.TwosComplement)]
		public int anonymous_publish_status
		{
			get
			{
				return this._anonymous_publish_status;
			}
			set
			{
				this._anonymous_publish_status = value;
			}
		}
		[ProtoMember(9, IsRequired=false, Name="one_day_expired_status", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int one_day_expired_status
		{
			get
			{
				return this._one_day_expired_status;
			}
			set
			{
				this._one_day_expired_status = value;
			}
		}
		[DefaultValue(0), ProtoMember(10, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		[ProtoMember(11, IsRequired=false, Name="correct_answer", DataFormat=DataFormat.Default), DefaultValue("")]
		public string correct_answer
		{
			get
			{
				return this._correct_answer;
			}
			set
			{
				this._correct_answer = value;
			}
		}
		/// <summary>
		/// Varint int at tag 12 that is omitted when 0. The last field number in use here is 12, so
		/// a new member needs tag 13 or above.
		/// </summary>
		[ProtoMember(12, IsRequired=false, Name="user_set_answer", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int user_set_answer
		{
			get
			{
				return this._user_set_answer;
			}
			set
			{
				this._user_set_answer = value;
			}
		}
		/// <summary>
		/// Same extension hook as the other contracts. It keeps unknown fields of a
		/// PublishArticleReq so they survive being read and written again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
