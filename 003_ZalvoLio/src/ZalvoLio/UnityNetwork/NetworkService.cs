using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Timers;


using ZalvoLio;

namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// A single service that implements the TCP, utility and HTTP interfaces. It owns the TCP
    /// connection, the send and receive threads, both timers and the HTTP manager.
    /// </summary>
    public class NetworkService : ITcpNetService, INetUtil, IHttpNetService
    {
        /// <summary>
        /// List&lt;T&gt; is not thread-safe. Every access to waitPacketsList or sendPacketsList
        /// from the threads or timer callbacks must hold the matching lock.
        /// </summary>
        private static object waitListLock = null;

        /// <summary>
        /// A multipart boundary must never occur inside any part it separates.
        /// </summary>
        private string mHttpBoundary;

        #region singleton
        private static NetworkService _instance;


        /// <summary>
        /// The constructor is private, so the only instance is the one held in _instance.
        /// </summary>
        private NetworkService() //构造函数
        {
        }
        #endregion

        private NetTcpConnection mTcpConn;

	    private Thread mNetRecvThread;
        private Thread mNetSendThread;

	    /// <summary>
	    /// System.Timers.Timer raises Elapsed on a thread-pool thread, not on Unity's main thread.
	    /// OnTimedEvent and OnTimeCheckEvent must therefore not call UnityEngine APIs.
	    /// </summary>
	    private System.Timers.Timer mTimer;

	    // timeout 
        private System.Timers.Timer mOperationTimeOut;
	
        private httpManager mHttpManager;

        private List<NetInfo> waitPacketsList;
        /// <summary>
        /// doSendWork takes from the front of this list, so packets go out in the order they were
        /// added.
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

        /// <summary>
        /// msec is in milliseconds, the unit of System.Timers.Timer.Interval.
        /// </summary>
        public void startOperationTimeOutTimer(int msec)
        {
        }

        public void stopOperationTimeOutTimer()
        {
        }

        private void OnTimeCheckEvent(object source, ElapsedEventArgs e)
        {
        }
        public void CheckTimeoutPackage()
        {
        }

        public void startTimer(int msec)
        {
        }
        
        public void stopTimer()
        {
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// The uint wraps to 0 after 4294967295 under default unchecked arithmetic, so sequence
        /// numbers repeat after that many packets.
        /// </summary>
        private uint _seq;  //设置seq(唯一标识 包)	

        /// <summary>
        /// 发送心跳包,后面看看放到不放到自定义的
        /// </summary>
        private void sendHearBeat()
        {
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
        }

        public void addSendPacket(NetInfo packet)
        {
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
        }

        public void addRecvPacket(RecvInfo packet)
        {
        }

        public void addRecvPacketList(List<RecvInfo> packetlist)
        {
        }
        /// <summary>
        /// 执行接受的software,主要通过type 指派函数
        /// </summary>
        protected void doRecvWork()
        {
        }


        /// <summary>
        /// 发送链接通知
        /// </summary>
        public void PulseForSendCallBack()
        {
        }

        /// <summary>
        /// 链接服务器成功，发送tcp连接成功的通知
        /// </summary>
        public void PulseForConnected()
        {
        }

        /// <summary>
        /// 网络tcp 断开处理
        /// </summary>
        public void ProcessSocketOperationFailed(NetInfo info, int errCode)
        {
        }

        private void initFilterDic()
        {
        }

		/// <summary>
		/// info is passed by ref even though NetInfo is a class. This lets the method replace the
		/// caller's reference, not only edit its fields.
		/// </summary>
		private void CountTimeOutValueByNetType(NetworkType nType, ref NetInfo info)
		{
		}

		public void updateTimeOutValueOnDisconnect()
		{
		}

        public void connect()
        {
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
        }

        //清除所有操作
        public void DeleteService()
        {
        }

        public void resetService()
        {
        }

        /// <summary>
        /// doTest and sendDataImplement have the WaitCallback signature, so they run on thread-pool
        /// threads.
        /// </summary>
        private void doTest(object state)
        {
        }
        

        private void sendDataImplement(object state)
        {
        }

        /// <summary>
        /// req is passed by ref, so the caller sees a new ReqPackage if one is assigned here.
        /// </summary>
        private void SetBaseHeader(ref ReqPackage req, uint cmdID, uint seqID)
        {
        }
		
        /// <summary>
        /// These forward the same cancel operations as httpManager, under the same names and
        /// spelling.
        /// </summary>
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
