using System;
using System.Collections;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// Wraps one Socket with its own send and receive buffers, connection status and timer.
    /// </summary>
    public class NetTcpConnection
    {
        private System.Timers.Timer mTimer;
        /// <summary>
        /// ReaderWriterLock allows many readers or one writer. A thread holding a reader lock must
        /// call UpgradeToWriterLock rather than AcquireWriterLock, or it deadlocks.
        /// </summary>
        private ReaderWriterLock _readwriteLock;
        private Socket mSocket;
        private Queue mInfoQueue;
        private byte[] mSendBuffer;
        private byte[] mRecvBuffer;
        public bool mIsSending;
        public bool mIsRecving;
        private int mSendHead;
        private int mSendTail;
        private int mRecvHead;
        private int mRecvTail;
        private long mConnectTime;
        private SocketStatus mStatus;
        private string mServerID;

        private void addInfo(NetInfo info)
        {
        }

        private void SetErrorState(SocketError errcode)
        {
        }

        private void setSocketStatus(SocketStatus status)
        {
        }

        private void startTimer(int msec)
        {
        }

        private void stopTimer()
        {
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
        }

        public void Connect(string address, int remotePort)
        {
        }

        /// <summary>
        /// ConnectComplete, SendCallBack, RecvHeadCallBack and RecvBodyCallBack all have the
        /// AsyncCallback signature, so they run on whichever thread completes the I/O.
        /// </summary>
        private void ConnectComplete(IAsyncResult rs)
        {
        }

        public void ProcessSend()
        {
        }

        private void SendCallBack(IAsyncResult ar)
        {
        }

        public void ProcessRecv()
        {
        }

        /// <summary>
        /// The receive is split in two steps: the header callback must finish before the body read
        /// for the same packet begins.
        /// </summary>
        private void RecvHeadCallBack(IAsyncResult ar)
        {
        }

        private void RecvBodyCallBack(IAsyncResult ar)
        {
        }

        public void Shutdown()
        {
        }

        private void NotifySocketOperationFailed(SocketErrorState state, SocketError err)
        {
        }
    }
}
