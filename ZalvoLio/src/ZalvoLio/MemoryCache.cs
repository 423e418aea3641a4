namespace ZalvoLio
{
	/// <summary>
	/// Keeps values in memory up to its capacity, dropping the least recently used first; Data is
	/// the value last read or written.
	/// </summary>
	public class MemoryCache<T> : ICache<T>
	{
		private LruCache<string, T> cache;

		public T Data;

		public MemoryCache(int capacity, CacheConverter convert = null) : base(convert)
		{
			cache = new LruCache<string, T>(capacity);
		}

		public override void Write(string fileName, byte[] data)
		{
			Write(fileName, converter(data));
		}

		public override void Write(string fileName, T data)
		{
			cache.Set(fileName, data);
			Data = data;
		}

		public override void Read(CacheTask<T> cacheTask, bool syncIfFileExists = false)
		{
			if (Read(cacheTask.CacheKey))
			{
				cacheTask.CacheAction((int)ResultStatus.SUCCESS, Data, null);
				return;
			}
			CacheMiss++;
			cacheTask.CacheAction((int)ResultStatus.CACHE_MISS, default(T), null);
		}

		public bool Read(string fileName)
		{
			return cache.TryGetValue(fileName, out Data);
		}

		public override bool Contains(string fileName)
		{
			return cache.ContainsKey(fileName);
		}
	}
}
