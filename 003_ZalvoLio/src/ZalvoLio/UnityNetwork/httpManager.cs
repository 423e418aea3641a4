using System.Collections.Generic;
using ZalvoLio;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// Keeps separate download and upload queues and a fixed array of httpCon workers to serve
    /// them.
    /// </summary>
    class httpManager
    {
        private static httpManager _instance = null;
		private httpCon[] mHttpConns;

        private  List<httpItem> Downloadlist;
		private  List<httpItem> Uploadlist;
		/// <summary>
		/// Each shared collection has its own lock object. The locks are static, while the lists
		/// they guard belong to each instance.
		/// </summary>
		private static object downloadListLock = null;
        private static object uploadListLock = null;
        private static object httpConnsLock = null;

        private void addDownloadQueue(httpItem item)
        {
        }

		/// <summary>
		/// The misspelled name is the same in NetworkService. Callers and overrides must use this
		/// exact spelling.
		/// </summary>
		public void cancelDownalod(uint seq)
		{
		}
		public void cancelDownalod(IHttpNetDelegate user)
		{
		}

        public void download()
        {
        }

        /// <summary>
        /// Both implementations take an object state, which matches WaitCallback for thread-pool
        /// dispatch.
        /// </summary>
        private void downloadImplement(object state)
        {
        }
        
        public void upload()
        {
        }

        private void uploadImplement(object state)
        {
        }
		
		public void cancelUpload(uint seq)
		{
		}
		public void cancelUpload(IHttpNetDelegate user)
		{
		}

        private void addUploadlistQueue(httpItem item)
        {
        }
    }
}
