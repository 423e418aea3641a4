/*
 * Keeps each cached value as a file named by its key in one directory, always as bytes: objects
 * are protobuf-encoded on write, and reads return raw bytes for the caller to decode. A hit means
 * only that the file exists.
 */
using System.IO;
using UnityEngine;
using ZalvoLio.AssetManager;

namespace ZalvoLio
{
	/// <summary>
	/// 文件缓存
	/// </summary>
	public class FileCache<T> : ICache<T>
	{
		private string directory;

		public FileCache(string directory, CacheConverter convert = null) : base(convert)
		{
			this.directory = directory;
		}

		public override void Write(string fileName, byte[] data)
		{
			// Creates the directory and any missing parents, and does nothing if it already
			// exists, so a write works even when the directory is absent; WriteAllBytes then
			// replaces any file of that name.
			Directory.CreateDirectory(directory);
			File.WriteAllBytes(GetCacheFileName(fileName), data);
		}
		
		public override void Write(string fileName, T data)
		{
			Write(fileName, ProtoBufUtils.Serialize<T>(data));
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

		public byte[] ReadFromCache(string fileName)
		{
			string path = GetCacheFileName(fileName);
			// A missing file gives null, which Read and CacheManager both treat as a miss.
			return File.Exists(path) ? File.ReadAllBytes(path) : null;
		}

		public override bool Contains(string fileName)
		{
			return File.Exists(GetCacheFileName(fileName));
		}

		public string GetCacheFileName(string fileName)
		{
			// Path.Combine returns fileName alone when it is an absolute path.
			return System.IO.Path.Combine(directory, fileName);
		}
	}
}
