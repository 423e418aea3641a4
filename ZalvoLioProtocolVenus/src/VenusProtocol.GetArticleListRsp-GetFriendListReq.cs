/*
 * Defines message classes that protobuf-net turns into and out of the protobuf wire format, each
 * marked with a ProtoContract name and ProtoMember tag numbers. Every class repeats one shape: a
 * byte array at tag 1, optional scalars kept in nullable backing fields, each paired with a hidden
 * Specified flag that tells protobuf-net whether to write the value, read-only lists for repeated
 * fields, and a lazily created extension object. Scalar getters fall back to the type's default
 * when the field is absent, so callers read the Specified flag to tell absent from zero. The
 * classes hold no logic and share no state, and nothing in the code links a request class to a
 * response class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ZalvoLio.Protocol.Venus
{
    [Serializable, ProtoContract(Name=@"GetArticleListRsp")]
    public partial class GetArticleListRsp : IExtensible
    {
		/// <summary>
		/// Raw bytes for field 1; null means the field is absent and is not written. The array is
		/// stored and returned by reference, so changing it after assignment changes what a later
		/// serialize writes.
		/// </summary>
		private byte[] _reserved_buf;

		/// <summary>
		/// The tag number, not the property name, identifies the field on the wire. Renaming the
		/// property keeps compatibility, but changing the number makes peers read the bytes as a
		/// different field or skip them.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		/// <summary>
		/// protobuf-net checks a property named after the member plus Specified to decide whether
		/// to write that member. The two attributes hide it from property grids and from
		/// XmlSerializer output, so it affects only protobuf writing. The getter reports true
		/// whenever the array is non-null.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			// The setter acts only when the requested state differs from the current one. Passing
			// false while an array is held sets the field to null, so field 1 is dropped from the
			// next serialize.
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nested message at tag 2, written as a length-delimited submessage when non-null.
		/// DefaultValue(null) marks null as the default, so a null value writes nothing and an
		/// absent field leaves it null after reading.
		/// </summary>
		private AuthorInfo _author_info = null;

		[ProtoMember(2, IsRequired = false, Name=@"author_info", DataFormat = DataFormat.Default), DefaultValue(null)]
		public AuthorInfo author_info
		{
			get { return _author_info; }
			set { _author_info = value; }
		}

		/// <summary>
		/// Nullable backing field, so "never set or not on the wire" (null) stays distinct from an
		/// explicit zero.
		/// </summary>
		private int? _total_num;

		[ProtoMember(3, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
		public int total_num
		{
			// The getter turns absence into 0. Traced: a message without tag 3 gives total_num 0
			// and total_numSpecified false; a message carrying 3 = 0 gives total_num 0 and
			// total_numSpecified true. Only the Specified flag separates the two.
			get { return _total_num ?? default(int); }
			set { _total_num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool total_numSpecified
		{
			get { return _total_num != null; }
			// Setting true on an absent field stores what the getter returns, which is 0, so the
			// field becomes present with value 0 and is written. Setting false on a present field
			// sets it back to null; a call that matches the current state changes nothing.
			set { if (value == (_total_num == null)) _total_num = value ? this.total_num : (int?)null; }
		}

		/// <summary>
		/// TwosComplement writes the int as a plain varint, so a small positive value like 5 takes
		/// one byte but any negative value takes ten bytes on the wire.
		/// </summary>
		private int? _cur_begin_idx;

		[ProtoMember(4, IsRequired = false, Name=@"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
		public int cur_begin_idx
		{
			get { return _cur_begin_idx ?? default(int); }
			set { _cur_begin_idx = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool cur_begin_idxSpecified
		{
			get { return _cur_begin_idx != null; }
			set { if (value == (_cur_begin_idx == null)) _cur_begin_idx = value ? this.cur_begin_idx : (int?)null; }
		}

		/// <summary>
		/// Read-only and created up front, so the list is never null. protobuf-net adds each
		/// incoming element to this list instead of replacing it, and when tag 5 is absent the list
		/// stays empty. Callers fill it with Add.
		/// </summary>
		private readonly List<Article> _article_list = new List<Article>();

		/// <summary>
		/// A repeated field: each Article is written as its own tag 5 entry in list order, and
		/// IsRequired does not apply to lists.
		/// </summary>
		[ProtoMember(5, Name=@"article_list", DataFormat = DataFormat.Default)]
		public List<Article> article_list { get { return _article_list; } }

		/// <summary>
		/// Holds fields read from the wire whose tags no member here claims, so they can be written
		/// back out unchanged when this object is serialized again.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit interface member used by protobuf-net. With createIfMissing false it returns
		/// the existing store or null; with true it creates the store on first use and keeps it in
		/// extensionObject.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetChannelTagsReq")]
    public partial class GetChannelTagsReq : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, handled exactly as in the other messages: null is absent, and clearing
		/// the Specified flag sets it to null.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nullable int at tag 2; null means the request carries no value for sex.
		/// </summary>
		private int? _sex;

		[ProtoMember(2, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
		public int sex
		{
			// An absent value reads as 0, the same as an explicit 0; sexSpecified is the only way
			// to tell them apart.
			get { return _sex ?? default(int); }
			set { _sex = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool sexSpecified
		{
			get { return _sex != null; }
			// Setting sexSpecified to true while absent stores 0 and marks it present; setting it
			// to false drops the field from the next write.
			set { if (value == (_sex == null)) _sex = value ? this.sex : (int?)null; }
		}

		/// <summary>
		/// Unknown-field store for this instance only; it is not shared with other messages or
		/// instances.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetChannelTagsRsp")]
    public partial class GetChannelTagsRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array; null leaves it off the wire.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Repeated ChannelTag entries at tag 2. Never null; an absent field or an empty reply
		/// gives an empty list, so callers can loop over it without a null check.
		/// </summary>
		private readonly List<ChannelTag> _tags = new List<ChannelTag>();

		[ProtoMember(2, Name=@"tags", DataFormat = DataFormat.Default)]
		public List<ChannelTag> tags { get { return _tags; } }

		/// <summary>
		/// Lazily created store for unread tags, returned through IExtensible.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetCharacterTestAgainReq")]
    public partial class GetCharacterTestAgainReq : IExtensible
    {
		/// <summary>
		/// The only declared member of this message, so a new instance with this left null writes
		/// no bytes at all unless its extension store holds fields.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Keeps tags this class does not declare so they survive a read and a later write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	[Serializable, ProtoContract(Name=@"GetCharacterTestAgainRsp")]
    public partial class GetCharacterTestAgainRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Unsigned value written as a plain varint. Values above int.MaxValue fit, since the
		/// backing type is uint.
		/// </summary>
		private uint? _group_id;

		[ProtoMember(2, IsRequired = false, Name=@"group_id", DataFormat = DataFormat.TwosComplement)]
		public uint group_id
		{
			// Absent reads as 0; check group_idSpecified before treating 0 as a real value.
			get { return _group_id ?? default(uint); }
			set { _group_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool group_idSpecified
		{
			get { return _group_id != null; }
			set { if (value == (_group_id == null)) _group_id = value ? this.group_id : (uint?)null; }
		}

		/// <summary>
		/// Nullable int at tag 3; null keeps it off the wire.
		/// </summary>
		private int? _property;

		[ProtoMember(3, IsRequired = false, Name=@"property", DataFormat = DataFormat.TwosComplement)]
		public int property
		{
			get { return _property ?? default(int); }
			set { _property = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool propertySpecified
		{
			get { return _property != null; }
			set { if (value == (_property == null)) _property = value ? this.property : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 4, with the same absent-versus-zero split as the other scalars.
		/// </summary>
		private int? _new_del;

		[ProtoMember(4, IsRequired = false, Name=@"new_del", DataFormat = DataFormat.TwosComplement)]
		public int new_del
		{
			get { return _new_del ?? default(int); }
			set { _new_del = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool new_delSpecified
		{
			get { return _new_del != null; }
			// False clears the value to null; true on an absent field stores 0 and marks it
			// present.
			set { if (value == (_new_del == null)) _new_del = value ? this.new_del : (int?)null; }
		}

		/// <summary>
		/// Per-instance store for fields with tags other than 1 to 4.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetCharacterTestQuestionReq")]
    public partial class GetCharacterTestQuestionReq : IExtensible
    {
		/// <summary>
		/// Like the other messages whose only member is at tag 1, an instance with this null writes
		/// no declared fields.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Unknown-field store returned through the explicit IExtensible member.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	[Serializable, ProtoContract(Name=@"GetCharacterTestQuestionRsp")]
    public partial class GetCharacterTestQuestionRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array; stored and returned by reference.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Unsigned varint at tag 2; null means absent.
		/// </summary>
		private uint? _group_id;

		[ProtoMember(2, IsRequired = false, Name=@"group_id", DataFormat = DataFormat.TwosComplement)]
		public uint group_id
		{
			get { return _group_id ?? default(uint); }
			set { _group_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool group_idSpecified
		{
			get { return _group_id != null; }
			set { if (value == (_group_id == null)) _group_id = value ? this.group_id : (uint?)null; }
		}

		/// <summary>
		/// Nullable int at tag 3; reads as 0 when absent.
		/// </summary>
		private int? _is_answer;

		[ProtoMember(3, IsRequired = false, Name=@"is_answer", DataFormat = DataFormat.TwosComplement)]
		public int is_answer
		{
			get { return _is_answer ?? default(int); }
			set { _is_answer = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool is_answerSpecified
		{
			get { return _is_answer != null; }
			// Setting true while absent stores 0 and marks the field present; setting false makes
			// it absent again.
			set { if (value == (_is_answer == null)) _is_answer = value ? this.is_answer : (int?)null; }
		}

		/// <summary>
		/// Lazily created when protobuf-net asks for it with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	[Serializable, ProtoContract(Name=@"GetCityIdReq")]
    public partial class GetCityIdReq : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nullable double at tag 2; null keeps it off the wire, so a caller can send one
		/// coordinate without the other.
		/// </summary>
		private double? _latitude;

		[ProtoMember(2, IsRequired = false, Name=@"latitude", DataFormat = DataFormat.TwosComplement)]
		public double latitude
		{
			// Absent reads as 0.0, which is also a valid coordinate, so latitudeSpecified is the
			// only way to tell an unset latitude from one set to 0.0.
			get { return _latitude ?? default(double); }
			set { _latitude = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool latitudeSpecified
		{
			get { return _latitude != null; }
			set { if (value == (_latitude == null)) _latitude = value ? this.latitude : (double?)null; }
		}

		/// <summary>
		/// Nullable double at tag 3, handled the same way as latitude.
		/// </summary>
		private double? _longitude;

		[ProtoMember(3, IsRequired = false, Name=@"longitude", DataFormat = DataFormat.TwosComplement)]
		public double longitude
		{
			get { return _longitude ?? default(double); }
			set { _longitude = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool longitudeSpecified
		{
			get { return _longitude != null; }
			// Setting true while absent stores 0.0 and marks the field present; setting false sets
			// it back to null.
			set { if (value == (_longitude == null)) _longitude = value ? this.longitude : (double?)null; }
		}

		/// <summary>
		/// Keeps unread tags so a round trip preserves them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	[Serializable, ProtoContract(Name=@"GetCityIdRsp")]
    public partial class GetCityIdRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Unsigned varint at tag 2; reads as 0 when absent, so check city_idSpecified.
		/// </summary>
		private uint? _city_id;

		[ProtoMember(2, IsRequired = false, Name=@"city_id", DataFormat = DataFormat.TwosComplement)]
		public uint city_id
		{
			get { return _city_id ?? default(uint); }
			set { _city_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool city_idSpecified
		{
			get { return _city_id != null; }
			set { if (value == (_city_id == null)) _city_id = value ? this.city_id : (uint?)null; }
		}

		/// <summary>
		/// Unsigned varint at tag 3; present and absent are told apart only through
		/// province_idSpecified.
		/// </summary>
		private uint? _province_id;

		[ProtoMember(3, IsRequired = false, Name=@"province_id", DataFormat = DataFormat.TwosComplement)]
		public uint province_id
		{
			get { return _province_id ?? default(uint); }
			set { _province_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool province_idSpecified
		{
			get { return _province_id != null; }
			set { if (value == (_province_id == null)) _province_id = value ? this.province_id : (uint?)null; }
		}

		/// <summary>
		/// Per-instance unknown-field store.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetCurrentNewVersionReq")]
    public partial class GetCurrentNewVersionReq : IExtensible
    {
		/// <summary>
		/// The only declared member; a fresh instance writes no declared fields.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Extension store returned through IExtensible.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	[Serializable, ProtoContract(Name=@"GetCurrentNewVersionRsp")]
    public partial class GetCurrentNewVersionRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// String at tag 2; null means absent, and the getter returns null rather than a default,
		/// unlike the numeric fields.
		/// </summary>
		private string _version;

		[ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = DataFormat.Default)]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool versionSpecified
		{
			get { return _version != null; }
			// Passing false while a string is held sets it to null, which drops tag 2 from the
			// next write.
			set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
		}

		/// <summary>
		/// Keeps unknown tags for a later write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetDrawAnswerCorrectListReq")]
    public partial class GetDrawAnswerCorrectListReq : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array; null leaves it off the wire.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Unsigned 64-bit varint at tag 2; null means absent, and the getter then returns 0.
		/// </summary>
		private ulong? _article_id;

		[ProtoMember(2, IsRequired = false, Name=@"article_id", DataFormat = DataFormat.TwosComplement)]
		public ulong article_id
		{
			get { return _article_id ?? default(ulong); }
			set { _article_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool article_idSpecified
		{
			get { return _article_id != null; }
			set { if (value == (_article_id == null)) _article_id = value ? this.article_id : (ulong?)null; }
		}

		/// <summary>
		/// Unsigned 64-bit varint at tag 3, handled the same way as article_id.
		/// </summary>
		private ulong? _author_inner_id;

		[ProtoMember(3, IsRequired = false, Name=@"author_inner_id", DataFormat = DataFormat.TwosComplement)]
		public ulong author_inner_id
		{
			get { return _author_inner_id ?? default(ulong); }
			set { _author_inner_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool author_inner_idSpecified
		{
			get { return _author_inner_id != null; }
			set { if (value == (_author_inner_id == null)) _author_inner_id = value ? this.author_inner_id : (ulong?)null; }
		}

		/// <summary>
		/// Nullable int at tag 4; negative values are legal in the type but take ten bytes as a
		/// plain varint.
		/// </summary>
		private int? _begin_idx;

		[ProtoMember(4, IsRequired = false, Name=@"begin_idx", DataFormat = DataFormat.TwosComplement)]
		public int begin_idx
		{
			get { return _begin_idx ?? default(int); }
			set { _begin_idx = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool begin_idxSpecified
		{
			get { return _begin_idx != null; }
			set { if (value == (_begin_idx == null)) _begin_idx = value ? this.begin_idx : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 5. With begin_idx it forms a start-and-count pair; when either is
		/// absent its getter yields 0.
		/// </summary>
		private int? _num;

		[ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num ?? default(int); }
			set { _num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool numSpecified
		{
			get { return _num != null; }
			// Setting true while absent stores 0 and marks it present; setting false drops it.
			set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
		}

		/// <summary>
		/// Per-instance store for unknown fields.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetDrawAnswerCorrectListRsp")]
    public partial class GetDrawAnswerCorrectListRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nullable int at tag 2; absent reads as 0, the same as an explicit zero total.
		/// </summary>
		private int? _total_num;

		[ProtoMember(2, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
		public int total_num
		{
			get { return _total_num ?? default(int); }
			set { _total_num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool total_numSpecified
		{
			get { return _total_num != null; }
			set { if (value == (_total_num == null)) _total_num = value ? this.total_num : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 3, with the same absent-versus-zero rule, read through
		/// cur_begin_idxSpecified.
		/// </summary>
		private int? _cur_begin_idx;

		[ProtoMember(3, IsRequired = false, Name=@"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
		public int cur_begin_idx
		{
			get { return _cur_begin_idx ?? default(int); }
			set { _cur_begin_idx = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool cur_begin_idxSpecified
		{
			get { return _cur_begin_idx != null; }
			set { if (value == (_cur_begin_idx == null)) _cur_begin_idx = value ? this.cur_begin_idx : (int?)null; }
		}

		/// <summary>
		/// Repeated AuthorInfo entries at tag 4; never null, empty when absent, and filled by
		/// adding to the existing list.
		/// </summary>
		private readonly List<AuthorInfo> _user_list = new List<AuthorInfo>();

		[ProtoMember(4, Name=@"user_list", DataFormat = DataFormat.Default)]
		public List<AuthorInfo> user_list { get { return _user_list; } }

		/// <summary>
		/// Lazily created unknown-field store.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetDrawArticleListReq")]
    public partial class GetDrawArticleListReq : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array; null leaves it off the wire.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nullable int at tag 2; null means not sent.
		/// </summary>
		private int? _begin_idx;

		[ProtoMember(2, IsRequired = false, Name=@"begin_idx", DataFormat = DataFormat.TwosComplement)]
		public int begin_idx
		{
			get { return _begin_idx ?? default(int); }
			set { _begin_idx = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool begin_idxSpecified
		{
			get { return _begin_idx != null; }
			set { if (value == (_begin_idx == null)) _begin_idx = value ? this.begin_idx : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 3; reads as 0 when absent.
		/// </summary>
		private int? _num;

		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num ?? default(int); }
			set { _num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool numSpecified
		{
			get { return _num != null; }
			set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 4; the code gives the values no meaning, it only carries them.
		/// </summary>
		private int? _sort_type;

		[ProtoMember(4, IsRequired = false, Name=@"sort_type", DataFormat = DataFormat.TwosComplement)]
		public int sort_type
		{
			get { return _sort_type ?? default(int); }
			set { _sort_type = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool sort_typeSpecified
		{
			get { return _sort_type != null; }
			set { if (value == (_sort_type == null)) _sort_type = value ? this.sort_type : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 5; an absent filter and a filter of 0 read the same, and
		/// sex_filterSpecified tells them apart.
		/// </summary>
		private int? _sex_filter;

		[ProtoMember(5, IsRequired = false, Name=@"sex_filter", DataFormat = DataFormat.TwosComplement)]
		public int sex_filter
		{
			get { return _sex_filter ?? default(int); }
			set { _sex_filter = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool sex_filterSpecified
		{
			get { return _sex_filter != null; }
			// Setting true while absent stores 0 and marks the filter present; setting false
			// removes it.
			set { if (value == (_sex_filter == null)) _sex_filter = value ? this.sex_filter : (int?)null; }
		}

		/// <summary>
		/// Keeps unread tags through a round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetDrawArticleListRsp")]
    public partial class GetDrawArticleListRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nullable int at tag 2; absent reads as 0.
		/// </summary>
		private int? _total_num;

		[ProtoMember(2, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
		public int total_num
		{
			get { return _total_num ?? default(int); }
			set { _total_num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool total_numSpecified
		{
			get { return _total_num != null; }
			set { if (value == (_total_num == null)) _total_num = value ? this.total_num : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 3; absent reads as 0.
		/// </summary>
		private int? _cur_begin_idx;

		[ProtoMember(3, IsRequired = false, Name=@"cur_begin_idx", DataFormat = DataFormat.TwosComplement)]
		public int cur_begin_idx
		{
			get { return _cur_begin_idx ?? default(int); }
			set { _cur_begin_idx = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool cur_begin_idxSpecified
		{
			get { return _cur_begin_idx != null; }
			set { if (value == (_cur_begin_idx == null)) _cur_begin_idx = value ? this.cur_begin_idx : (int?)null; }
		}

		/// <summary>
		/// Repeated ArticlePicture entries at tag 4; never null, and deserialization appends to it.
		/// </summary>
		private readonly List<ArticlePicture> _article_picture_list = new List<ArticlePicture>();

		[ProtoMember(4, Name=@"article_picture_list", DataFormat = DataFormat.Default)]
		public List<ArticlePicture> article_picture_list { get { return _article_picture_list; } }

		/// <summary>
		/// Per-instance unknown-field store.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetDrawRandomWordsReq")]
    public partial class GetDrawRandomWordsReq : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array; null leaves it off the wire.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nullable int at tag 2; absent reads as 0, so check req_numSpecified before using it as a
		/// count.
		/// </summary>
		private int? _req_num;

		[ProtoMember(2, IsRequired = false, Name=@"req_num", DataFormat = DataFormat.TwosComplement)]
		public int req_num
		{
			get { return _req_num ?? default(int); }
			set { _req_num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool req_numSpecified
		{
			get { return _req_num != null; }
			set { if (value == (_req_num == null)) _req_num = value ? this.req_num : (int?)null; }
		}

		/// <summary>
		/// Extension store returned through IExtensible.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetDrawRandomWordsRsp")]
    public partial class GetDrawRandomWordsRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Repeated strings at tag 2, one wire entry per element in list order. Never null; empty
		/// when the field is absent.
		/// </summary>
		private readonly List<string> _words = new List<string>();

		[ProtoMember(2, Name=@"words", DataFormat = DataFormat.Default)]
		public List<string> words { get { return _words; } }

		/// <summary>
		/// Keeps unknown tags for a later write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetFeedsReq")]
    public partial class GetFeedsReq : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array; null leaves it off the wire.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Unsigned 64-bit varint at tag 2; absent reads as 0, which begin_feeds_idSpecified
		/// separates from an explicit 0.
		/// </summary>
		private ulong? _begin_feeds_id;

		[ProtoMember(2, IsRequired = false, Name=@"begin_feeds_id", DataFormat = DataFormat.TwosComplement)]
		public ulong begin_feeds_id
		{
			get { return _begin_feeds_id ?? default(ulong); }
			set { _begin_feeds_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool begin_feeds_idSpecified
		{
			get { return _begin_feeds_id != null; }
			set { if (value == (_begin_feeds_id == null)) _begin_feeds_id = value ? this.begin_feeds_id : (ulong?)null; }
		}

		/// <summary>
		/// Nullable int at tag 3; reads as 0 when absent.
		/// </summary>
		private int? _num;

		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num ?? default(int); }
			set { _num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool numSpecified
		{
			get { return _num != null; }
			set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 4; any int is carried as is, and absent and 0 are told apart only
		/// through fetch_allSpecified.
		/// </summary>
		private int? _fetch_all;

		[ProtoMember(4, IsRequired = false, Name=@"fetch_all", DataFormat = DataFormat.TwosComplement)]
		public int fetch_all
		{
			get { return _fetch_all ?? default(int); }
			set { _fetch_all = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool fetch_allSpecified
		{
			get { return _fetch_all != null; }
			// Setting true while absent stores 0 and marks it present; setting false drops it.
			set { if (value == (_fetch_all == null)) _fetch_all = value ? this.fetch_all : (int?)null; }
		}

		/// <summary>
		/// Per-instance unknown-field store.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetFeedsRsp")]
    public partial class GetFeedsRsp : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array, null when absent.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Repeated FeedsInfo at tag 2, declared before the scalar fields. Tags, not declaration
		/// order, identify fields, so this order has no effect on compatibility. The list is never
		/// null.
		/// </summary>
		private readonly List<FeedsInfo> _feeds_info_list = new List<FeedsInfo>();

		[ProtoMember(2, Name=@"feeds_info_list", DataFormat = DataFormat.Default)]
		public List<FeedsInfo> feeds_info_list { get { return _feeds_info_list; } }

		/// <summary>
		/// Nullable int at tag 3; absent reads as 0.
		/// </summary>
		private int? _total_num;

		[ProtoMember(3, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
		public int total_num
		{
			get { return _total_num ?? default(int); }
			set { _total_num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool total_numSpecified
		{
			get { return _total_num != null; }
			set { if (value == (_total_num == null)) _total_num = value ? this.total_num : (int?)null; }
		}

		/// <summary>
		/// Nullable int at tag 4, separate from total_num; each has its own Specified flag.
		/// </summary>
		private int? _all_total_num;

		[ProtoMember(4, IsRequired = false, Name=@"all_total_num", DataFormat = DataFormat.TwosComplement)]
		public int all_total_num
		{
			get { return _all_total_num ?? default(int); }
			set { _all_total_num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool all_total_numSpecified
		{
			get { return _all_total_num != null; }
			set { if (value == (_all_total_num == null)) _all_total_num = value ? this.all_total_num : (int?)null; }
		}

		/// <summary>
		/// Unsigned 64-bit varint at tag 5; absent reads as 0, so use readed_feeds_idSpecified to
		/// tell whether the reply carried it.
		/// </summary>
		private ulong? _readed_feeds_id;

		[ProtoMember(5, IsRequired = false, Name=@"readed_feeds_id", DataFormat = DataFormat.TwosComplement)]
		public ulong readed_feeds_id
		{
			get { return _readed_feeds_id ?? default(ulong); }
			set { _readed_feeds_id = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool readed_feeds_idSpecified
		{
			get { return _readed_feeds_id != null; }
			// Setting true while absent stores 0 and marks it present; setting false clears it to
			// null.
			set { if (value == (_readed_feeds_id == null)) _readed_feeds_id = value ? this.readed_feeds_id : (ulong?)null; }
		}

		/// <summary>
		/// Keeps unknown tags through a round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [Serializable, ProtoContract(Name=@"GetFriendListReq")]
    public partial class GetFriendListReq : IExtensible
    {
		/// <summary>
		/// Tag 1 byte array; null leaves it off the wire.
		/// </summary>
		private byte[] _reserved_buf;

		[ProtoMember(1, IsRequired = false, Name=@"reserved_buf", DataFormat = DataFormat.Default)]
		public byte[] reserved_buf
		{
			get { return _reserved_buf; }
			set { _reserved_buf = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool reserved_bufSpecified
		{
			get { return _reserved_buf != null; }
			set { if (value == (_reserved_buf == null)) _reserved_buf = value ? this.reserved_buf : (byte[])null; }
		}

		/// <summary>
		/// Nullable int at tag 2; absent reads as 0.
		/// </summary>
		private int? _friend_type;

		[ProtoMember(2, IsRequired = false, Name=@"friend_type", DataFormat = DataFormat.TwosComplement)]
		public int friend_type
		{
			get { return _friend_type ?? default(int); }
			set { _friend_type = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool friend_typeSpecified
		{
			get { return _friend_type != null; }
			set { if (value == (_friend_type == null)) _friend_type = value ? this.friend_type : (int?)null; }
		}

		/// <summary>
		/// Unsigned 64-bit varint here, while another message declares version as a string; each
		/// contract defines its own field types, so values do not carry over between them.
		/// </summary>
		private ulong? _version;

		[ProtoMember(3, IsRequired = false, Name=@"version", DataFormat = DataFormat.TwosComplement)]
		public ulong version
		{
			get { return _version ?? default(ulong); }
			set { _version = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool versionSpecified
		{
			get { return _version != null; }
			set { if (value == (_version == null)) _version = value ? this.version : (ulong?)null; }
		}

		/// <summary>
		/// Nullable int at tag 4; absent and 0 differ only in get_typeSpecified.
		/// </summary>
		private int? _get_type;

		[ProtoMember(4, IsRequired = false, Name=@"get_type", DataFormat = DataFormat.TwosComplement)]
		public int get_type
		{
			get { return _get_type ?? default(int); }
			set { _get_type = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool get_typeSpecified
		{
			get { return _get_type != null; }
			set { if (value == (_get_type == null)) _get_type = value ? this.get_type : (int?)null; }
		}

		/// <summary>
		/// Signed 64-bit value written as a plain varint; a negative value takes ten bytes. The
		/// code gives no unit.
		/// </summary>
		private long? _timestamp;

		[ProtoMember(5, IsRequired = false, Name=@"timestamp", DataFormat = DataFormat.TwosComplement)]
		public long timestamp
		{
			get { return _timestamp ?? default(long); }
			set { _timestamp = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool timestampSpecified
		{
			get { return _timestamp != null; }
			set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (long?)null; }
		}

		/// <summary>
		/// Unsigned varint at tag 6; reads as 0 when absent.
		/// </summary>
		private uint? _list_num;

		[ProtoMember(6, IsRequired = false, Name=@"list_num", DataFormat = DataFormat.TwosComplement)]
		public uint list_num
		{
			get { return _list_num ?? default(uint); }
			set { _list_num = value; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool list_numSpecified
		{
			get { return _list_num != null; }
			// Setting true while absent stores 0 and marks it present; setting false drops tag 6
			// from the next write.
			set { if (value == (_list_num == null)) _list_num = value ? this.list_num : (uint?)null; }
		}

		/// <summary>
		/// Per-instance store for fields with tags other than 1 to 6, created only on request.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
