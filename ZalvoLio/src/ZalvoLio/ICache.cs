/*
 * An abstract cache over values of type T. Subclasses write raw bytes or values by file name, read
 * through a CacheTask, and test whether a name is present, while converter turns stored bytes into
 * a T.
 */
namespace ZalvoLio
{
	public abstract class ICache<T>
	{
		public delegate T CacheConverter(byte[] data);

		public CacheConverter converter;

		/// <summary>
		/// Reads that found nothing.
		/// </summary>
		public int CacheMiss;

		public ICache(CacheConverter convert)
		{
			this.converter = convert;
		}

		public abstract void Write(string fileName, byte[] data);
		public abstract void Write(string fileName, T data);
		public abstract void Read(CacheTask<T> cacheTask, bool syncIfFileExists = false);
		public abstract bool Contains(string fileName);

		public void SetCovertMethod(CacheConverter converter)
		{
		}
	}
}
