/*
 * Drives one TCP connection with asynchronous socket calls. Connect opens it; addInfo packs a
 * request into the send buffer, and ProcessSend streams it out, resending the rest after a partial
 * send. A receive loop reads a fixed-size head, then the rest of the packet, unpacks it and hands
 * it to NetworkService before reading the next head. Status changes go to NetDispatchService, and
 * a completed send or a connect wakes NetworkService's send thread. Socket errors close the
 * connection, and NotifySocketOperationFailed hands the request being sent, if any, to
 * NetworkService.
 */
using System;
using System.Collections;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

namespace ZalvoLio.UnityNetwork
{
    public class NetTcpConnection
    {
        private System.Timers.Timer mTimer;
        private ReaderWriterLock _readwriteLock;
        private Socket mSocket;
        /// <summary>
        /// Locked because the send thread (through addInfo) and socket callback threads
        /// (SendCallBack, NotifySocketOperationFailed) both change it.
        /// </summary>
        private Queue mInfoQueue;
        private byte[] mSendBuffer;
        private byte[] mRecvBuffer;
        /// <summary>
        /// Public so that NetworkService's send thread can hold back the next request while a send
        /// is in progress. ProcessSend sets it; it is cleared when the buffer is fully sent or when
        /// a failure is reported.
        /// </summary>
        public bool mIsSending;
        public bool mIsRecving;
        /// <summary>
        /// The send window: bytes from mSendHead up to mSendTail of mSendBuffer still have to go
        /// out. Both return to 0 once the whole packet is sent.
        /// </summary>
        private int mSendHead;
        private int mSendTail;
        private int mRecvHead;
        private int mRecvTail;
        private long mConnectTime;
        /// <summary>
        /// Changed here only through setSocketStatus. NetworkService.isConnect reads it, and its
        /// DisConnected value makes later failure reports return early.
        /// </summary>
        public SocketStatus mStatus = SocketStatus.DisConnected;
        /// <summary>
        /// "host:port" of the last Connect call, used in log lines and by getCurrentServiceID.
        /// </summary>
        public string mServerID;

        /// <summary>
        /// Size of each buffer; a packet longer than this is refused (StateSocketSendPackError,
        /// StateSocketRecvOutOfBufLenError).
        /// </summary>
        private const int BUFFER_SIZE = 64 * 1024;

        /// <summary>
        /// Packs the request into the send buffer, for ProcessSend; the caller adds one at a time,
        /// after the previous one has gone out. The info stays in mInfoQueue until it is sent, so a
        /// failure can be reported for it.
        /// </summary>
        public void addInfo(NetInfo info)
        {
            lock (mInfoQueue)
            {
                mInfoQueue.Enqueue(info);
            }
            // Each packet is packed from offset 0, so ProcessSend then sends bytes 0 to mSendTail.
            mSendHead = 0;
            // mSendTail is passed as pack's used-size reference, so after a successful pack it
            // marks where the packet ends.
            if (info.package.pack(ref mSendBuffer, mSendBuffer.Length, ref mSendTail, 0) != lansaria_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                // After a pack failure nothing is left to send, so the following ProcessSend
                // returns at once. The report passes Success, so the connection stays open and
                // only this request fails.
                mSendTail = 0;
                NotifySocketOperationFailed(SocketErrorState.StateSocketSendPackError, SocketError.Success);
            }
        }

        private void SetErrorState(SocketError errcode)
        {
            // Only the first error on a connection acts; a DisConnected status means the
            // connection is already closed and reported.
            if (mStatus == SocketStatus.DisConnected) return;
            UnityEngine.Debug.LogWarning("socket " + mServerID + ": " + errcode);
            // The status becomes DisConnected before Close, so the failed callbacks that Close
            // triggers on pending receives return early in NotifySocketOperationFailed.
            setSocketStatus(SocketStatus.DisConnected);
            if (mSocket != null) mSocket.Close();
        }

        private void setSocketStatus(SocketStatus status)
        {
            mStatus = status;
            // Runs on whichever thread changed the status, often a socket callback thread.
            NetDispatchService.instance.NotifyConnectStatus(status);
        }

        private static SocketError ErrorOf(Exception e)
        {
            // Exceptions that are not SocketException, such as ObjectDisposedException after
            // Close, map to SocketError.Shutdown. That code is not Success, so a failure reported
            // with it also closes the connection.
            return (e is SocketException) ? ((SocketException)e).SocketErrorCode : SocketError.Shutdown;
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
            mServerID = address + ":" + remotePort;
            // The buffers and the queue are created here, so addInfo and the receive calls need
            // Connect to have run first.
            mSendBuffer = new byte[BUFFER_SIZE];
            mRecvBuffer = new byte[BUFFER_SIZE];
            mInfoQueue = new Queue();
            mConnectTime = DateTime.Now.Ticks;
            // Connecting is set before BeginConnect, so isConnect is false and the send thread
            // waits until ConnectComplete.
            setSocketStatus(SocketStatus.Connecting);
            try
            {
                mSocket = new Socket(SocketType.Stream, ProtocolType.Tcp);
                mSocket.BeginConnect(address, remotePort, ConnectComplete, null);
            }
            catch (Exception e)
            {
                // A synchronous throw from creating the socket or from BeginConnect ends in the
                // DisConnected state. No request is pending yet, so nothing is reported to
                // NetworkService.
                SetErrorState(ErrorOf(e));
            }
        }

        private void ConnectComplete(IAsyncResult rs)
        {
            try
            {
                mSocket.EndConnect(rs);
            }
            catch (Exception e)
            {
                SetErrorState(ErrorOf(e));
                return;
            }
            // The order matters. The status must be Connected before the pulse, because the woken
            // send thread rechecks isConnect. Receiving starts only after the connect has
            // succeeded.
            setSocketStatus(SocketStatus.Connected);
            NetworkService.instance.PulseForConnected();
            ProcessRecv();
        }

        /// <summary>
        /// Sends what is left in the send buffer, from mSendHead to mSendTail.
        /// </summary>
        public void ProcessSend()
        {
            // When nothing is packed, for example after a pack failure, no send starts and
            // mIsSending is left as it was.
            if (mSendHead >= mSendTail) return;
            // Set before BeginSend so the send thread cannot start another packet while this one
            // is in flight.
            mIsSending = true;
            try
            {
                mSocket.BeginSend(mSendBuffer, mSendHead, mSendTail - mSendHead, SocketFlags.None, SendCallBack, null);
            }
            catch (Exception e)
            {
                NotifySocketOperationFailed(SocketErrorState.StateSocketSendError, ErrorOf(e));
            }
        }

        private void SendCallBack(IAsyncResult ar)
        {
            try
            {
                // EndSend returns the bytes actually sent, which may be fewer than asked. For
                // example, a 100-byte packet that sends 60 leaves mSendHead at 60, and the branch
                // below sends the last 40.
                mSendHead += mSocket.EndSend(ar);
            }
            catch (Exception e)
            {
                NotifySocketOperationFailed(SocketErrorState.StateSocketSendError, ErrorOf(e));
                return;
            }
            if (mSendHead < mSendTail)
            {
                ProcessSend();
                return;
            }
            // The whole packet is out. The window and the queued request are cleared before
            // mIsSending drops, so a failure after this point does not report the request just
            // sent; its reply or expiry is handled through NetworkService's wait list. Clearing
            // first also means the pulse finds the flag already false.
            mSendHead = mSendTail = 0;
            lock (mInfoQueue)
            {
                mInfoQueue.Clear();
            }
            mIsSending = false;
            NetworkService.instance.PulseForSendCallBack();
        }

        /// <summary>
        /// Reads the next packet's head (BaseHeader.HEAD_SIZE bytes) into the receive buffer;
        /// mRecvHead counts the bytes read, mRecvTail is how many the step wants.
        /// </summary>
        public void ProcessRecv()
        {
            mIsRecving = true;
            mRecvHead = 0;
            mRecvTail = ZalvoLio.BaseHeader.HEAD_SIZE;
            try
            {
                mSocket.BeginReceive(mRecvBuffer, 0, mRecvTail, SocketFlags.None, RecvHeadCallBack, null);
            }
            catch (Exception e)
            {
                NotifySocketOperationFailed(SocketErrorState.StateSocketRecvError, ErrorOf(e));
            }
        }

        private void RecvHeadCallBack(IAsyncResult ar)
        {
            try
            {
                int n = mSocket.EndReceive(ar);
                // EndReceive returns 0 when the peer closes the connection; that case is reported
                // as ConnectionReset and ends the connection.
                if (n <= 0)
                {
                    NotifySocketOperationFailed(SocketErrorState.StateSocketRecvError, SocketError.ConnectionReset);
                    return;
                }
                mRecvHead += n;
                // TCP may deliver the head in pieces, so reading continues into the same buffer
                // until HEAD_SIZE bytes are in.
                if (mRecvHead < mRecvTail)
                {
                    mSocket.BeginReceive(mRecvBuffer, mRecvHead, mRecvTail - mRecvHead, SocketFlags.None, RecvHeadCallBack, null);
                    return;
                }
                // the head's dwLen is the length of the whole packet
                uint len = 0;
                new ZalvoLio.BaseHeader().getSizeInfo(mRecvBuffer, mRecvHead, ref len);
                // A length that does not go beyond the head leaves no body to read, and a length
                // above 65536 bytes cannot fit the buffer. Both close the connection, because the
                // start of the next packet in the stream is then unknown.
                if (len <= (uint)mRecvHead)
                {
                    NotifySocketOperationFailed(SocketErrorState.StateSocketRecvLenError, SocketError.MessageSize);
                    return;
                }
                if (len > (uint)mRecvBuffer.Length)
                {
                    NotifySocketOperationFailed(SocketErrorState.StateSocketRecvOutOfBufLenError, SocketError.MessageSize);
                    return;
                }
                mRecvTail = (int)len;
                // Reads the remaining len minus HEAD_SIZE bytes directly after the head, so the
                // buffer ends up holding the whole packet from offset 0.
                mSocket.BeginReceive(mRecvBuffer, mRecvHead, mRecvTail - mRecvHead, SocketFlags.None, RecvBodyCallBack, null);
            }
            catch (Exception e)
            {
                NotifySocketOperationFailed(SocketErrorState.StateSocketRecvError, ErrorOf(e));
            }
        }

        /// <summary>
        /// Once the whole packet is in, it is unpacked into a RecvInfo for the network service and
        /// the next head is read.
        /// </summary>
        private void RecvBodyCallBack(IAsyncResult ar)
        {
            try
            {
                int n = mSocket.EndReceive(ar);
                if (n <= 0)
                {
                    NotifySocketOperationFailed(SocketErrorState.StateSocketRecvError, SocketError.ConnectionReset);
                    return;
                }
                mRecvHead += n;
                if (mRecvHead < mRecvTail)
                {
                    mSocket.BeginReceive(mRecvBuffer, mRecvHead, mRecvTail - mRecvHead, SocketFlags.None, RecvBodyCallBack, null);
                    return;
                }
            }
            catch (Exception e)
            {
                NotifySocketOperationFailed(SocketErrorState.StateSocketRecvError, ErrorOf(e));
                return;
            }
            RecvInfo info = new RecvInfo();
            info.package = new ZalvoLio.RspPackage();
            int used = 0;
            // Unpacks the whole packet, head included, from offset 0. This must finish before the
            // ProcessRecv below starts reusing mRecvBuffer.
            if (info.package.unpack(ref mRecvBuffer, mRecvTail, ref used, 0) != lansaria_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                NotifySocketOperationFailed(SocketErrorState.StateSocketRecvLenError, SocketError.MessageSize);
                return;
            }
            // Milliseconds since system start, the same clock that NetworkService uses for
            // NetInfo.reqTime.
            info.rspTime = Environment.TickCount64;
            NetworkService.instance.addRecvPacket(info);
            // The next head is requested only after this packet is queued, so packets reach
            // NetworkService in stream order.
            ProcessRecv();
        }

        public void Shutdown()
        {
            // The status is set before Close, so the failures Close causes in pending callbacks
            // return early and nothing is reported. Requests still waiting for replies are left to
            // NetworkService's timeout check.
            setSocketStatus(SocketStatus.DisConnected);
            if (mSocket != null) mSocket.Close();
        }

        /// <summary>
        /// A socket error (err other than Success) ends the connection; the request being sent, if
        /// any, is handed to the network service to be reported. Nothing is reported once the
        /// connection is down (after Shutdown or an earlier error).
        /// </summary>
        private void NotifySocketOperationFailed(SocketErrorState state, SocketError err)
        {
            NetInfo info = null;
            // Checked first so that one broken connection is reported once, however many callbacks
            // fail after it.
            if (mStatus == SocketStatus.DisConnected) return;
            mIsSending = false;
            // Success marks a local failure, a pack error, that leaves the socket usable; any
            // other code closes it.
            if (err != SocketError.Success)
            {
                mIsRecving = false;
                SetErrorState(err);
            }
            lock (mInfoQueue)
            {
                // The head of the queue is the request whose bytes were in the send buffer, if
                // any. With an empty queue, info stays null and NetworkService reports nothing.
                if (mInfoQueue.Count > 0) info = (NetInfo)mInfoQueue.Dequeue();
            }
            NetworkService.instance.ProcessSocketOperationFailed(info, (int)state);
        }
    }
}
