using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ZalvoLio.Venus.Login;

namespace ZalvoLio
{
	/// <summary>
	/// Outcome of a cache read, as CacheTask.CacheAction receives it.
	/// </summary>
	public enum ResultStatus
	{
		SUCCESS = 0,
		CACHE_MISS,
		DISK_CACHE_MISS
	}
}

namespace ZalvoLio.AssetManager
{
	/// <summary>
	/// Which form CacheManager.Write(fileName, result, data) stores.
	/// </summary>
	public enum CacheMode
	{
		Byte,
		Object,
		All
	}

	public static class LoadAssetManager
	{
		public static CacheMode CacheMode = CacheMode.All;
	}

	/// <summary>
	/// Runs cache work off the caller's thread: QueueOrder one after another in the order queued,
	/// QueueTask on the thread pool.
	/// </summary>
	public class ResourceTask
	{
		public static readonly ResourceTask Instance = new ResourceTask();

		private Task last = Task.CompletedTask;

		public void QueueOrder(WaitCallback callback, object state)
		{
			lock (this)
			{
				last = last.ContinueWith(delegate { callback(state); });
			}
		}

		public void QueueTask(Action action)
		{
			ThreadPool.QueueUserWorkItem(delegate { action(); });
		}
	}

	public static class ProtoBufUtils
	{
		public static byte[] Serialize<T>(T obj)
		{
			MemoryStream stream = new MemoryStream();
			PBSerializer.NSerialize(stream, obj);
			return stream.ToArray();
		}

		public static T Deserialize<T>(byte[] data)
		{
			return PBSerializer.NDeserialize<T>(new MemoryStream(data));
		}
	}
}
