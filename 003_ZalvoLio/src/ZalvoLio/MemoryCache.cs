namespace ZalvoLio
{
	/// <summary>
	/// Stores nothing, so every read is a counted miss.
	/// </summary>
	public class MemoryCache<T> : ICache<T>
	{
		public override void Write(string fileName, byte[] data)
		{
		}

		public override void Write(string fileName, T data)
		{
		}

		public override void Read(CacheTask<T> cacheTask, bool syncIfFileExists = false)
		{
			CacheMiss++;
			cacheTask.CacheAction((int)ResultStatus.CACHE_MISS, default(T), null);
		}
	}
}
