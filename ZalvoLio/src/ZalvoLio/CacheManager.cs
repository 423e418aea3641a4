/*
 * Caches values of T in three layers: decoded objects in memory, their serialized bytes in memory,
 * and bytes in files. Writes keep the layers in step by serializing or deserializing with
 * ProtoBufUtils whichever form the caller did not give. Reads try the object layer, then the byte
 * layer, then the file layer, and stop at the first hit. Each hit is counted for its layer and
 * reported through the task's CacheAction, and a file hit refills the memory layers. Reads and
 * existence checks run inline or are queued on ResourceTask.Instance.
 */
using System;
using ProtoBuf;
using ZalvoLio.AssetManager;

namespace ZalvoLio
{
	/// <summary>
	/// 缓存处理类
	/// </summary>
	public class CacheManager<T> : ICache<T>
	{
		/// <summary>
		/// Any of the three layers may be set to null; writes, reads and Contains then skip it.
		/// </summary>
		public MemoryCache<T> ObjectMemoryCache;
		public MemoryCache<byte[]> ByteMemoryCache;
		public FileCache<T> FileCache;

		/// <summary>
		/// Hits per layer.
		/// </summary>
		public int ObjectMemoryCacheCount;
		public int ByteMemoryCacheCount;
		public int FileCacheCount;

		/// <summary>
		/// Objects and their bytes in memory (capacity entries each), the bytes in files under
		/// directory.
		/// </summary>
		public CacheManager(string directory, int capacity) : base(ProtoBufUtils.Deserialize<T>)
		{
			ObjectMemoryCache = new MemoryCache<T>(capacity);
			// The identity converter stores bytes written here as given instead of decoding them.
			ByteMemoryCache = new MemoryCache<byte[]>(capacity, data => data);
			FileCache = new FileCache<T>(directory);
		}

		/// <summary>
		/// 写缓存
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="data"></param>
		public void Write(string fileName, T result, byte[] data)
		{
			// The static LoadAssetManager.CacheMode picks one branch, and any other mode writes
			// nothing. Byte mode ignores result and rebuilds the object from data, Object mode
			// ignores data and serializes result, and All stores both as given with no conversion.
			if (LoadAssetManager.CacheMode == CacheMode.Byte)
			{
				Write(fileName, data);
			}
			else if (LoadAssetManager.CacheMode == CacheMode.Object)
			{
				Write(fileName, result);
			}
			else if (LoadAssetManager.CacheMode == CacheMode.All)
			{
				if (ByteMemoryCache != null)
					ByteMemoryCache.Write(fileName, data);

				if (ObjectMemoryCache != null)
					ObjectMemoryCache.Write(fileName, result);

				if (FileCache != null)
					FileCache.Write(fileName, data);
			}
		}

		public override void Write(string fileName, byte[] data)
		{
			if (ByteMemoryCache != null)
			{
				ByteMemoryCache.Write(fileName, data);
			}

			if (ObjectMemoryCache != null)
			{
				// The object layer needs a decoded value, so data is deserialized here once per
				// write.
				ObjectMemoryCache.Write(fileName, ProtoBufUtils.Deserialize<T>(data));
			}

			if (FileCache != null)
			{
				FileCache.Write(fileName, data);
			}
		}

		public override void Write(string fileName, T data)
		{
			if (ByteMemoryCache != null)
			{
				ByteMemoryCache.Write(fileName, ProtoBufUtils.Serialize<T>(data));
			}

			if (ObjectMemoryCache != null)
			{
				ObjectMemoryCache.Write(fileName, data);
			}

			if (FileCache != null)
			{
				FileCache.Write(fileName, data);
			}
		}

		/// <summary>
		/// With syncIfFileExists true, the lookup runs inline and CacheAction fires before this
		/// returns. Otherwise it is queued through QueueOrder, and the callback comes later.
		/// </summary>
		public override void Read(CacheTask<T> task, bool syncIfFileExists = false)
		{
			if (syncIfFileExists)
			{
				DoRead(task);
			}
			else
			{
                ResourceTask.Instance.QueueOrder(DoReadBackground, task);
			}
		}
		
		private void DoRead(object stateInfo)
		{
			CacheTask<T> cacheTask = (CacheTask<T>) stateInfo;
			
			if (ObjectMemoryCache != null)
			{
				// MemoryCache.Read leaves the found value in ObjectMemoryCache.Data, which
				// CallbackTask reads when it is given null bytes.
				if (ObjectMemoryCache.Read(cacheTask.CacheKey))
				{
					ObjectMemoryCacheCount++;
					CallbackTask(cacheTask, null);
					return;
				}
			}
				
			if (ByteMemoryCache != null)
			{
				if (ByteMemoryCache.Read(cacheTask.CacheKey))
				{
					ByteMemoryCacheCount++;
					CallbackTask(cacheTask, ByteMemoryCache.Data);
					return;
				}
			}

			if (FileCache != null)
			{
				var data = FileCache.ReadFromCache(cacheTask.CacheKey);
				if (data != null)
				{
					FileCacheCount++;
					var obj = ProtoBufUtils.Deserialize<T>(data);
					// Unlike the background path, this does not refill the byte layer.
					if (ObjectMemoryCache != null)
						ObjectMemoryCache.Write(cacheTask.CacheKey, obj);
					// The raw file bytes are passed on, so CallbackTask decodes them a second time
					// through converter.
					CallbackTask(cacheTask, data);
					return;
				}
			}

			CacheMiss++;
			// A miss still calls back, with CACHE_MISS, default(T) and null bytes.
			cacheTask.CacheAction((int)ResultStatus.CACHE_MISS, default(T), null);
		}
		
		private void  DoReadBackground(object stateInfo)
		{
			CacheTask<T> cacheTask = (CacheTask<T>) stateInfo;

			if (ObjectMemoryCache != null)
			{
				if (ObjectMemoryCache.Read(cacheTask.CacheKey))
				{
					ObjectMemoryCacheCount++;
					CallbackTask(cacheTask, null);
					return;
				}
			}
				
			if (ByteMemoryCache != null)
			{
				if (ByteMemoryCache.Read(cacheTask.CacheKey))
				{
					ByteMemoryCacheCount++;
					CallbackTask(cacheTask, ByteMemoryCache.Data);
					return;
				}
			}

			if (FileCache != null)
			{
				var data = FileCache.ReadFromCache(cacheTask.CacheKey);
				if (data != null)
				{
					FileCacheCount++;
					var obj = ProtoBufUtils.Deserialize<T>(data);					
					
					if (ByteMemoryCache != null)
						ByteMemoryCache.Write(cacheTask.CacheKey, ProtoBufUtils.Serialize<T>(obj));
					
					if (ObjectMemoryCache != null)
						ObjectMemoryCache.Write(cacheTask.CacheKey, obj);
					
					CallbackTask(cacheTask, data);
					return;
				}
			}

			CacheMiss++;
			cacheTask.CacheAction((int)ResultStatus.CACHE_MISS, default(T), null);
		}

		private void CallbackTask(CacheTask<T> cacheTask, byte[] data)
		{
            // A hit on the object layer gives its Data, the value just read there; a hit on bytes
            // gives the object through the converter.
            cacheTask.CacheAction((int)ResultStatus.SUCCESS, data == null ? ObjectMemoryCache.Data : converter(data), data);
		}

		public override bool Contains(string fileName)
		{
			bool contains = false;
			// Because useSync is true, the delegate runs before the return and sets contains;
			// contains stays false when every layer is null.
			ContainsAsync(fileName, delegate(bool found) { contains = found; }, true);
			return contains;
		}

        /// <summary>
        /// 虽然是异步操作，但是需要快速得到结果
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="action"></param>
        /// <param name="useSync"></param>
        public delegate void ContainsAsyncDelegate(bool contains);
        public void ContainsAsync(string fileName, ContainsAsyncDelegate action, bool useSync=false)
        {
            if (useSync)
                action((ObjectMemoryCache != null && ObjectMemoryCache.Contains(fileName)) || (ByteMemoryCache != null && ByteMemoryCache.Contains(fileName)) || (FileCache != null && FileCache.Contains(fileName)));
            else
                ResourceTask.Instance.QueueTask(delegate
                {
                    action((ObjectMemoryCache!=null&&ObjectMemoryCache.Contains(fileName)) ||(ByteMemoryCache!=null&&ByteMemoryCache.Contains(fileName)) || (FileCache != null && FileCache.Contains(fileName)));
                });
        }
	}
}
