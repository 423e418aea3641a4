/*
 * Runs TCP requests and their replies. sendData packs a request into the send list. A background
 * send thread hands requests one at a time to the current NetTcpConnection, moving each to the
 * wait list. A background receive thread matches each reply to a waiting request by sequence id
 * before passing it to NetDispatchService. A 200 ms timer expires requests on either list, and a
 * 30 s timer sends heartbeats. sendListLock, waitListLock and the receive queue each guard their
 * list, and Monitor waits and pulses on them wake the threads. File uploads go to httpManager.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Timers;


using ZalvoLio;

namespace ZalvoLio.UnityNetwork
{
    public class NetworkService : ITcpNetService, INetUtil, IHttpNetService
    {
        /// <summary>
        /// Static, but created in the private constructor. Only the instance getter calls that
        /// constructor, so each lock is made once.
        /// </summary>
        private static object waitListLock = null;

        /// <summary>
        /// httpCon closes each multipart upload with this boundary, so form data written before the
        /// file must open its parts with the same value, which getHttpBoundary returns.
        /// </summary>
        private string mHttpBoundary;

        #region singleton
        private static NetworkService _instance;


        /// <summary>
        /// The one service, made on first use.
        /// </summary>
        public static NetworkService instance
        {
            get
            {
                lock (typeof(NetworkService))
                {
                    if (_instance == null) _instance = new NetworkService();
                    return _instance;
                }
            }
        }

        private NetworkService() //构造函数
        {
            waitListLock = new object();
            sendListLock = new object();
            waitPacketsList = new List<NetInfo>();
            sendPacketsList = new List<NetInfo>();
            recvPacketsQueue = new Queue();
            // The Guid "N" format is 32 hex digits, giving a boundary unlikely to occur in
            // uploaded bytes.
            mHttpBoundary = "----ZalvoLio" + System.Guid.NewGuid().ToString("N");
            mHttpManager = new httpManager();
        }
        #endregion

        /// <summary>
        /// Timeout of a request whose sender gave none, the heartbeat period and how often the
        /// waiting requests are checked for timeouts. reqTime and rspTime are in milliseconds of
        /// System.Environment.TickCount64.
        /// </summary>
        private const int DEFAULT_TIMEOUT_SEC = 15;
        private const int HEART_BEAT_MSEC = 30000;
        private const int TIME_CHECK_MSEC = 200;

        /// <summary>
        /// Replaced on each connect under sendListLock. The send thread takes its own reference
        /// under that same lock, so each request uses one connection.
        /// </summary>
        private NetTcpConnection mTcpConn;

	    private Thread mNetRecvThread;
        private Thread mNetSendThread;

	    private System.Timers.Timer mTimer;

	    // timeout 
        private System.Timers.Timer mOperationTimeOut;
	
        private httpManager mHttpManager;

        /// <summary>
        /// Requests handed to the connection that are not yet answered, failed or expired. Removing
        /// a request from this list is what allows its single report.
        /// </summary>
        private List<NetInfo> waitPacketsList;
        /// <summary>
        /// Requests waiting for the send thread, oldest first.
        /// </summary>
        private List<NetInfo> sendPacketsList;
        private static object sendListLock = null;

        /// <summary>
        /// 最终解包后的消息队列，该队列可通过各模块实现订阅
        /// </summary>
        private Queue recvPacketsQueue;

		string filterList;

		Dictionary<uint,long[]> filterDic;

        private void Delete()
        {
        }

        public void startOperationTimeOutTimer(int msec)
        {
            // Stopping first keeps repeated connect calls from stacking timers.
            stopOperationTimeOutTimer();
            // System.Timers.Timer repeats by default and raises Elapsed on pool threads, so the
            // check runs every msec off the main thread.
            mOperationTimeOut = new System.Timers.Timer(msec);
            mOperationTimeOut.Elapsed += OnTimeCheckEvent;
            mOperationTimeOut.Start();
        }

        public void stopOperationTimeOutTimer()
        {
            if (mOperationTimeOut != null)
            {
                mOperationTimeOut.Stop();
                mOperationTimeOut.Close();
                mOperationTimeOut = null;
            }
        }

        private void OnTimeCheckEvent(object source, ElapsedEventArgs e)
        {
            CheckTimeoutPackage();
        }

        /// <summary>
        /// A request still unsent or unanswered after its timeOutSec leaves the lists and is
        /// reported to the dispatchers' NotifyError with the send or receive timeout code.
        /// </summary>
        public void CheckTimeoutPackage()
        {
            // Read once so every request is judged against the same instant. For example, a
            // request stamped at 1000 ms with the default 15 s expires once now reaches 16000.
            long now = System.Environment.TickCount64;
            List<NetInfo> unsent, unanswered;
            lock (sendListLock)
            {
                unsent = sendPacketsList.FindAll(p => now - p.reqTime >= p.timeOutSec * 1000);
                // Removed under the same lock in which it was found, so the send thread cannot
                // take a request that is being reported as expired.
                sendPacketsList.RemoveAll(p => unsent.Contains(p));
            }
            lock (waitListLock)
            {
                unanswered = waitPacketsList.FindAll(p => now - p.reqTime >= p.timeOutSec * 1000);
                // Taking a request off the wait list here means a late reply is dropped by
                // doRecvWork and a later socket failure does not report it again.
                waitPacketsList.RemoveAll(p => unanswered.Contains(p));
            }
            // Reports are made after both locks are released, so NotifyError never runs while a
            // list is locked.
            foreach (NetInfo info in unsent)
                NetDispatchService.instance.NotifyError(info.dwCmd, info.dwSeq, (int)SocketErrorState.StateSocketSendTimeOut);
            foreach (NetInfo info in unanswered)
                NetDispatchService.instance.NotifyError(info.dwCmd, info.dwSeq, (int)SocketErrorState.StateSocketRecvTimeOut);
        }

        public void startTimer(int msec)
        {
            stopTimer();
            mTimer = new System.Timers.Timer(msec);
            mTimer.Elapsed += OnTimedEvent;
            mTimer.Start();
        }
        
        public void stopTimer()
        {
            if (mTimer != null)
            {
                mTimer.Stop();
                mTimer.Close();
                mTimer = null;
            }
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // Heartbeats are skipped while disconnected, so none pile up in the send list.
            if (isConnect()) sendHearBeat();
        }

        /// <summary>
        /// Shared by TCP requests and HTTP uploads through NextSequeues and incremented under
        /// sendListLock, so the first id handed out is 1.
        /// </summary>
        private uint _seq;  //设置seq(唯一标识 包)	

        /// <summary>
        /// 发送心跳包,后面看看放到不放到自定义的
        /// </summary>
        private void sendHearBeat()
        {
            uint seq = 0;
            // The heartbeat is an ordinary request with an empty body. It takes a sequence id,
            // waits for a reply, and can time out and be reported like any other request; its id
            // is not kept.
            sendData(new byte[0], (uint)CMD_ID.CMD_HEART_BEAT, ref seq);
        }

        public void addBeatHeatPacket(NetInfo packet)
        {
        }

        /// <summary>
        /// 把完整的打包消息压到待发送的队列
        /// </summary>
        /// <param name="packet"></param>
        private void addWaitPacket(NetInfo packet)
        {
            lock (waitListLock)
            {
                waitPacketsList.Add(packet);
            }
        }

        /// <summary>
        /// Queues a packed request for the send thread; its timeout counts from now.
        /// </summary>
        public void addSendPacket(NetInfo packet)
        {
            // The clock starts at queueing, not at sending, so time spent waiting for a connection
            // counts against the timeout.
            packet.reqTime = System.Environment.TickCount64;
            // Requests without their own timeout get DEFAULT_TIMEOUT_SEC, which is 15 s.
            if (!packet.userDefinedTimeOut) packet.timeOutSec = DEFAULT_TIMEOUT_SEC;
            lock (sendListLock)
            {
                sendPacketsList.Add(packet);
                // Wakes the send thread if it is waiting for work.
                Monitor.PulseAll(sendListLock);
            }
        }

        public void addSendPacketList(List<NetInfo> packetlist)
        {
        }

        /// <summary>
        /// 执行发送的work 函数，主要实现消息的发送
        /// 从发送列表中取出第一条任务执行并从发送列表中删除
        /// </summary>
        protected void doSendWork()
        {
            NetInfo info;
            NetTcpConnection conn;
            lock (sendListLock)
            {
                // Waits while there is no request, no connected socket, or a send in flight.
                // isConnect is checked before mTcpConn.mIsSending, so the flag is read only when a
                // connection exists. Monitor.Wait releases the lock, and addSendPacket,
                // PulseForConnected and PulseForSendCallBack wake it.
                while (sendPacketsList.Count == 0 || !isConnect() || mTcpConn.mIsSending)
                    Monitor.Wait(sendListLock);
                info = sendPacketsList[0];
                sendPacketsList.RemoveAt(0);
                conn = mTcpConn;
            }
            // The request joins the wait list before addInfo, because addInfo can report a pack
            // failure at once and ProcessSocketOperationFailed reports only requests it finds on
            // that list.
            addWaitPacket(info);
            conn.addInfo(info);
            // Runs outside the lock. ProcessSend only starts an asynchronous send, and its
            // completion pulses this thread for the next request.
            conn.ProcessSend();
        }

        public void addRecvPacket(RecvInfo packet)
        {
            lock (recvPacketsQueue)
            {
                recvPacketsQueue.Enqueue(packet);
                // Pulse wakes the single receive thread.
                Monitor.Pulse(recvPacketsQueue);
            }
        }

        public void addRecvPacketList(List<RecvInfo> packetlist)
        {
        }
        /// <summary>
        /// 执行接受的software,主要通过type 指派函数
        /// </summary>
        protected void doRecvWork()
        {
            RecvInfo packet;
            lock (recvPacketsQueue)
            {
                while (recvPacketsQueue.Count == 0)
                    Monitor.Wait(recvPacketsQueue);
                packet = (RecvInfo)recvPacketsQueue.Dequeue();
            }
            // Only the reply of a request still waiting goes on; one already reported as timed
            // out is dropped.
            int found;
            lock (waitListLock)
            {
                // Matches on the sequence id alone; heartbeat replies are matched the same way.
                found = waitPacketsList.RemoveAll(p => p.dwSeq == packet.package.stBase_header.dwSequence);
            }
            if (found > 0) NetDispatchService.instance.DispatchMsg(packet);
        }


        /// <summary>
        /// 发送链接通知
        /// </summary>
        public void PulseForSendCallBack()
        {
            lock (sendListLock)
            {
                // Wakes the send thread so it rechecks mIsSending and takes the next request.
                Monitor.PulseAll(sendListLock);
            }
        }

        /// <summary>
        /// 链接服务器成功，发送tcp连接成功的通知
        /// </summary>
        public void PulseForConnected()
        {
            lock (sendListLock)
            {
                // Wakes the send thread so it rechecks isConnect and sends whatever was queued
                // while connecting.
                Monitor.PulseAll(sendListLock);
            }
        }

        /// <summary>
        /// 网络tcp 断开处理
        /// </summary>
        public void ProcessSocketOperationFailed(NetInfo info, int errCode)
        {
            bool waiting;
            // A null info means no request was in the send buffer when the socket failed.
            if (info == null) return;
            lock (waitListLock)
            {
                // Remove returns false for a request that CheckTimeoutPackage has already expired,
                // which keeps it from being reported twice.
                waiting = waitPacketsList.Remove(info);
            }
            if (waiting) NetDispatchService.instance.NotifyError(info.dwCmd, info.dwSeq, errCode);
        }

        private void initFilterDic()
        {
        }

		private void CountTimeOutValueByNetType(CarrierType nType, ref NetInfo info)
		{
		}

		public void updateTimeOutValueOnDisconnect()
		{
		}

        /// <summary>
        /// Connects to the server of the setting: env ZALVOLIO_SERVER_HOST (default 127.0.0.1) and
        /// ZALVOLIO_SERVER_PORT (default 18600). The send and receive threads start on the first
        /// call; replies and errors reach the dispatchers in a frame, on the engine's thread.
        /// </summary>
        public void connect()
        {
            // An unset or empty variable falls back to the default.
            string host = System.Environment.GetEnvironmentVariable("ZALVOLIO_SERVER_HOST");
            string port = System.Environment.GetEnvironmentVariable("ZALVOLIO_SERVER_PORT");
            lock (sendListLock)
            {
                // A new connection object is made on each call and assigned under sendListLock, so
                // the send thread's reference stays consistent.
                mTcpConn = new NetTcpConnection();
            }
            mTcpConn.Connect(string.IsNullOrEmpty(host) ? "127.0.0.1" : host, string.IsNullOrEmpty(port) ? 18600 : int.Parse(port));
            // The threads are made once and reused across reconnects; as background threads they
            // do not keep the process alive.
            if (mNetSendThread == null)
            {
                mNetSendThread = new Thread(() => { while (true) doSendWork(); });
                mNetSendThread.IsBackground = true;
                mNetSendThread.Start();
                mNetRecvThread = new Thread(() =>
                {
                    while (true)
                    {
                        // Exceptions from a dispatch are logged, and the loop keeps receiving.
                        try { doRecvWork(); }
                        catch (System.Exception e) { UnityEngine.Debug.LogException(e); }
                    }
                });
                mNetRecvThread.IsBackground = true;
                mNetRecvThread.Start();
            }
            // Both timers restart on every connect.
            startTimer(HEART_BEAT_MSEC);
            startOperationTimeOutTimer(TIME_CHECK_MSEC);
        }

        //网络消息在断开后更新操作，在重连后重发
        public void updateListOnDisconnect()
        {
        }


        /// <summary>
        /// 网络断开操作
        /// </summary>
        public void disconnect()
        {
            // The timeout timer keeps running after a disconnect, so queued and waiting requests
            // still expire and are reported. Queued requests that have not expired go out after
            // the next connect.
            stopTimer();
            if (mTcpConn != null) mTcpConn.Shutdown();
        }

        //清除所有操作
        public void DeleteService()
        {
        }

        public void resetService()
        {
            disconnect();
            stopOperationTimeOutTimer();
            // Clearing drops requests without any NotifyError, unlike expiry. The background
            // threads keep running and wait for new work.
            lock (sendListLock)
            {
                sendPacketsList.Clear();
            }
            lock (waitListLock)
            {
                waitPacketsList.Clear();
            }
            lock (recvPacketsQueue)
            {
                recvPacketsQueue.Clear();
            }
        }

        private void doTest(object state)
        {
        }
        

        private void sendDataImplement(object state)
        {
        }

        private void SetBaseHeader(ref ReqPackage req, uint cmdID, uint seqID)
        {
            req.stBase_header.dwCmd = cmdID;
            req.stBase_header.dwSequence = seqID;
        }

        public bool sendData(byte[] data, uint cmdID, ref uint seqID)
        {
            return sendData(data, cmdID, ref seqID, 0);
        }

        /// <summary>
        /// Packs data as the body of a request with an empty ReqHeader and queues it; seqID is
        /// the sequence id its reply will carry. timeoutSec 0 takes the default timeout; a failed
        /// or timed-out request is reported once, whatever retryTimes says.
        /// </summary>
        public bool sendData(byte[] data, uint cmdID, ref uint seqID, int timeoutSec, uint retryTimes = 0)
        {
            ReqPackage req = new ReqPackage();
            req.construct();
            // The id is set before queuing, so the caller holds it when sendData returns and can
            // match it against the reply's seqID.
            seqID = NextSequeues();
            SetBaseHeader(ref req, cmdID, seqID);
            req.stBody.szBuffer = data;
            req.stBody.dwBuffer_len = (uint)data.Length;
            NetInfo info = new NetInfo();
            info.dwSeq = seqID;
            info.dwCmd = cmdID;
            info.package = req;
            info.timeOutSec = timeoutSec;
            info.dwRetryTimes = retryTimes;
            // Only a positive value counts as user-defined; 0 or a negative value gets
            // DEFAULT_TIMEOUT_SEC in addSendPacket.
            info.userDefinedTimeOut = timeoutSec > 0;
            addSendPacket(info);
            // Returns true whenever it gets this far; failures arrive later through NotifyError.
            return true;
        }

        public uint NextSequeues()
        {
            lock (sendListLock)
            {
                return ++_seq;
            }
        }

        public bool isWifi()
        {
            // True if any interface that is up is Wireless80211, so a device also on a wired link
            // still counts.
            foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && ni.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211) return true;
            }
            return false;
        }

        public bool isConnect()
        {
            return mTcpConn != null && mTcpConn.mStatus == SocketStatus.Connected;
        }

        public string getHttpBoundary()
        {
            return mHttpBoundary;
        }

        public string getLoginID()
        {
            return ZalvoLio.Venus.Manager.NetManager.Instance.loginId;
        }

        public string getCurrentServiceID()
        {
            // "host:port" of the current connection, or null before the first connect.
            return (mTcpConn == null) ? null : mTcpConn.mServerID;
        }

        /// <summary>
        /// No job downloads files over HTTP through this service; httpManager's download queue is
        /// not wired.
        /// </summary>
        public uint downloadWithUrl(string url, IHttpNetDelegate user)
        {
            throw new System.NotSupportedException("HTTP download is not wired");
        }

        /// <summary>
        /// Posts bodyFormData, the file and the closing boundary to url on a worker thread; user
        /// gets the reply (or the failure) under the seq returned.
        /// </summary>
        public uint uploadWithUrl(string url, IHttpNetDelegate user, string fileName, string bodyFormData)
        {
            httpItem item = new httpItem();
            // Drawn from the same counter as TCP request ids.
            item.seqID = NextSequeues();
            item.url = url;
            item.fileName = fileName;
            item.userDelegate = user;
            item.bodyFormString = bodyFormData;
            mHttpManager.addUploadlistQueue(item);
            // Each call schedules exactly one pool work item, and each work item takes one item
            // from the list, so items and work items stay paired.
            mHttpManager.upload();
            return item.seqID;
        }
		
        public void cancelUpload(uint seq)
		{
		}
		public void cancelUpload(IHttpNetDelegate user)
		{
		}
		public void cancelDownalod(uint seq)
		{
		}
		public void cancelDownalod(IHttpNetDelegate user)
		{
		}
    }
}
