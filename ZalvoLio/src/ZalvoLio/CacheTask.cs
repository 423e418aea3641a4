namespace ZalvoLio
{
	/// <summary>
	/// Binds a cache key to the callback that receives the read's status (ResultStatus), the loaded
	/// value and its bytes.
	/// </summary>
	public class CacheTask<T>
	{
		public string CacheKey;
		public delegate void CacheTaskAction (int status, T result, byte[] data);
		private CacheTaskAction _cacheTaskAction;

		public CacheTask(string cacheKey, CacheTaskAction cacheTaskAction)
		{
			this.CacheKey = cacheKey;
			this._cacheTaskAction = cacheTaskAction;
		}

		/// <summary>
		/// Throws if the task was built with a null callback.
		/// </summary>
		public void CacheAction (int status, T result, byte[] data)
		{
			this._cacheTaskAction (status, result, data);
		}
	}
}
