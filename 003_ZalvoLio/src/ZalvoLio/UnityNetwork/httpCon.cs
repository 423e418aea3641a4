using System;
using System.IO;
using System.Net;
using ZalvoLio;

namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// One HTTP worker. httpManager keeps a fixed-size array of these in mHttpConns.
    /// </summary>
    class httpCon
    {
		public int conID;
		public IHttpNetDelegate httpDelegate;
		public uint seqID;
		public string fileName;
		public string bodyFormString;
		private HttpWebRequest mRequest;
        private HttpWebResponse mResponse;
        private Stream mPostStream;

        private byte[] mBuff;

        private bool mIsRunning = false;

        /// <summary>
        /// Both procs have the object-state signature of WaitCallback, so they can be queued on the
        /// thread pool.
        /// </summary>
        void downloadFileProc(Object state)
        {
        }

        void uploadFileProc(object state)
        {
        }
    }
}
