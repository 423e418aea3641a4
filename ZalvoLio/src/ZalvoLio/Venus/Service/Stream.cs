/*
 * Keeps named services in one shared Current instance, each service a map of objects keyed by type
 * and integer id. GetService and GetMetadataWithId both create a missing entry on first request,
 * inside a lock on their own dictionary, so an unknown name or key gets a new object rather than
 * null.
 */
using System;
using System.Collections.Generic;

namespace ZalvoLio.Venus.Service
{
	/// <summary>
	/// The running app's services by name ("sso": the signed-in session), each keeping metadata by
	/// type and id.
	/// </summary>
	public class Stream
	{
		public static readonly Stream Current = new Stream();

		private readonly Dictionary<string, Service> mServices = new Dictionary<string, Service>();

		public Service GetService(string name)
		{
			lock (mServices)
			{
				Service service;
				if (!mServices.TryGetValue(name, out service))
					mServices[name] = service = new Service();
				return service;
			}
		}

		public class Service
		{
			private readonly Dictionary<string, object> mMetadata = new Dictionary<string, object>();

			private static string Key(Type type, int id)
			{
				// Type and id together form the key: for FullName "A.B" and id 3 it is "A.B#3", so
				// one id can hold one object per type.
				return type.FullName + "#" + id;
			}

			/// <summary>Made (empty) on first use.</summary>
			public T GetMetadataWithId<T>(int id) where T : new()
			{
				lock (mMetadata)
				{
					object value;
					if (!mMetadata.TryGetValue(Key(typeof(T), id), out value))
						mMetadata[Key(typeof(T), id)] = value = new T();
					return (T)value;
				}
			}

			public T GetMetadata<T>() where T : new()
			{
				return GetMetadataWithId<T>(0);
			}

			public void SetMetadataWithId<T>(int id, T value)
			{
				lock (mMetadata)
					mMetadata[Key(typeof(T), id)] = value;
			}

			public void Clear()
			{
				lock (mMetadata)
					mMetadata.Clear();
			}
		}
	}
}
