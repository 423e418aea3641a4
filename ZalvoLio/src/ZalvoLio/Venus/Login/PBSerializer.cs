using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// Writes and reads one object at the current stream position. A protobuf contract goes through
	/// protobuf-net (and is read to the end of the stream). An ISerializable object, such as a
	/// stored LoginAccount, is written as the values its GetObjectData gives: their count, then for
	/// each its name, a type code and the value (a null is type code 0); it is read back through its
	/// (SerializationInfo, StreamingContext) constructor and stops at its last value.
	/// </summary>
	public static class PBSerializer
	{
		public static void NSerialize(Stream stream, object obj)
		{
			ISerializable serializable = obj as ISerializable;
			if (serializable == null) {
				ProtoBuf.Serializer.NonGeneric.Serialize(stream, obj);
				return;
			}
			SerializationInfo info = new SerializationInfo(obj.GetType(), new FormatterConverter());
			serializable.GetObjectData(info, new StreamingContext(StreamingContextStates.All));
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(info.MemberCount);
			foreach (SerializationEntry entry in info) {
				writer.Write(entry.Name);
				if (entry.Value == null) {
					writer.Write((byte)0);
				} else if (entry.Value is string) {
					writer.Write((byte)1);
					writer.Write((string)entry.Value);
				} else if (entry.Value is uint) {
					writer.Write((byte)2);
					writer.Write((uint)entry.Value);
				} else {
					throw new NotSupportedException(entry.Name + " is a " + entry.Value.GetType());
				}
			}
			writer.Flush();
		}

		public static T NDeserialize<T>(Stream stream)
		{
			if (!typeof(ISerializable).IsAssignableFrom(typeof(T))) {
				return ProtoBuf.Serializer.Deserialize<T>(stream);
			}
			SerializationInfo info = new SerializationInfo(typeof(T), new FormatterConverter());
			BinaryReader reader = new BinaryReader(stream);
			int count = reader.ReadInt32();
			for (int i = 0; i < count; ++i) {
				string name = reader.ReadString();
				switch (reader.ReadByte()) {
				case 0:
					info.AddValue(name, null, typeof(object));
					break;
				case 1:
					info.AddValue(name, reader.ReadString());
					break;
				case 2:
					info.AddValue(name, reader.ReadUInt32());
					break;
				default:
					throw new InvalidDataException("bad value type for " + name);
				}
			}
			ConstructorInfo ctor = typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new Type[] { typeof(SerializationInfo), typeof(StreamingContext) }, null);
			return (T)ctor.Invoke(new object[] { info, new StreamingContext(StreamingContextStates.All) });
		}
	}
}
