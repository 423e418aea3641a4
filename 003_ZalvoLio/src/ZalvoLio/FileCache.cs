using UnityEngine;

namespace ZalvoLio
{
	/// <summary>
	/// 文件缓存
	/// </summary>
	public class FileCache<T> : ICache<T>
	{
		public override void Write(string fileName, byte[] data)
		{
			WriteToCache(fileName, data);
		}
		
		public override void Write(string fileName, T data)
		{
			WriteToCache(fileName, data);
		}
		
		/// <summary>
		/// Reads from disk synchronously whatever syncIfFileExists says; a hit returns only bytes,
		/// never an object.
		/// </summary>
		public override void Read(CacheTask<T> cacheTask, bool syncIfFileExists = false)
		{
			var data = ReadFromCache(cacheTask.CacheKey);
			
			if(data != null)
				cacheTask.CacheAction((int)ResultStatus.SUCCESS, default(T), data);
			else
				cacheTask.CacheAction((int)ResultStatus.DISK_CACHE_MISS, default(T), null);
		}
	}
}
