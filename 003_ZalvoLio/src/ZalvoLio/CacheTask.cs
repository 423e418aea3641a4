namespace ZalvoLio
{
	/// <summary>
	/// Binds a cache file name to the callback that receives the loaded value.
	/// </summary>
	public class CacheTask<T>
	{
		public string fileName;
		public delegate void CacheTaskAction (T result);
		private CacheTaskAction _cacheTaskAction;

		public CacheTask(string fileName, CacheTaskAction cacheTaskAction)
		{
			this.fileName = fileName;
			this._cacheTaskAction = cacheTaskAction;
		}

		/// <summary>
		/// Throws if the task was built with a null callback.
		/// </summary>
		public void Run (T result)
		{
			this._cacheTaskAction (result);
		}
	}
}
