/*
 * Runs queued HTTP uploads on thread-pool threads. addUploadlistQueue appends an httpItem under
 * uploadListLock, and each upload call schedules one work item that takes the oldest item and runs
 * it through a fresh httpCon. Uploads can therefore run in parallel and finish in any order.
 */
using System.Collections.Generic;
using ZalvoLio;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.UnityNetwork
{
    class httpManager
    {
        private static httpManager _instance = null;
		private httpCon[] mHttpConns;

        private  List<httpItem> Downloadlist;
		private  List<httpItem> Uploadlist;
		private static object downloadListLock = null;
        private static object uploadListLock = null;
        private static object httpConnsLock = null;

        public httpManager()
        {
            Uploadlist = new List<httpItem>();
            uploadListLock = new object();
        }

        private void addDownloadQueue(httpItem item)
        {
        }

		public void cancelDownalod(uint seq)
		{
		}
		public void cancelDownalod(IHttpNetDelegate user)
		{
		}

        public void download()
        {
        }

        private void downloadImplement(object state)
        {
        }
        
        public void upload()
        {
            // Schedules one work item per call; if the list is already empty when that item runs,
            // it returns without doing anything.
            System.Threading.ThreadPool.QueueUserWorkItem(uploadImplement);
        }

        private void uploadImplement(object state)
        {
            httpItem item;
            lock (uploadListLock)
            {
                if (Uploadlist.Count == 0) return;
                item = Uploadlist[0];
                Uploadlist.RemoveAt(0);
            }
            // A fresh httpCon per item, so concurrent uploads share no request state.
            // uploadFileProc blocks this pool thread until the reply or the failure.
            httpCon con = new httpCon();
            con.seqID = item.seqID;
            con.httpDelegate = item.userDelegate;
            con.fileName = item.fileName;
            con.bodyFormString = item.bodyFormString;
            con.uploadFileProc(item.url);
        }
		
		public void cancelUpload(uint seq)
		{
		}
		public void cancelUpload(IHttpNetDelegate user)
		{
		}

        internal void addUploadlistQueue(httpItem item)
        {
            lock (uploadListLock)
            {
                Uploadlist.Add(item);
            }
        }
    }
}
