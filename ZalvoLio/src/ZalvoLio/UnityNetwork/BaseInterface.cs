/*
 * Interfaces for the TCP service, the HTTP download and upload service, the delegate that receives
 * HTTP results, and a test hook.
 */
using System;

namespace ZalvoLio.UnityNetwork
{
    public interface ITcpNetService
    {
        //连接
        void connect();
        // 断开连接
        void disconnect();
        // 发送数据
        bool sendData(byte[] data, uint cmdID, ref uint seqID);
        /// <summary>
        /// This overload adds a timeout in seconds and a retry count, which defaults to 0. seqID is
        /// passed by ref in both overloads, so the service can write the sequence number back to
        /// the caller.
        /// </summary>
        bool sendData(byte[] data, uint cmdID, ref uint seqID, int timeoutSec, uint retryTimes = 0);

        //启动定时器
        void startTimer(int msec);

        //关闭定时器
        void stopTimer();

        // 重置服务
        void resetService();
        // 连接驱动
        void PulseForConnected();

        //发送后回复驱动
        void PulseForSendCallBack();

        // 断开连接时更新列表
        void updateListOnDisconnect();

        // 处理socket操作失败
        void ProcessSocketOperationFailed(NetInfo info, int errCode);
    }

    public interface IHttpNetService
    {
        /// <summary>
        /// Returns a uint sequence number; cancelDownalod accepts either that number or the
        /// delegate object.
        /// </summary>
        uint downloadWithUrl(String url, IHttpNetDelegate user);

        void cancelDownalod(uint seq);

        void cancelDownalod(IHttpNetDelegate user);

        /// <summary>
        /// Upload takes the file name and form body along with the URL and delegate, and returns a
        /// sequence number that cancelUpload accepts.
        /// </summary>
        uint uploadWithUrl(String url, IHttpNetDelegate user,String fileName ,String bodyFormData);

        void cancelUpload(uint seq);

        void cancelUpload(IHttpNetDelegate user);



    }

    /// <summary>
    /// Every callback carries the seqID, so one delegate serving several requests can tell them
    /// apart.
    /// </summary>
    public interface IHttpNetDelegate
    {
        void httpReceivedData(byte[] data, long fileLength, uint seqID);

        void httpRequestFinished(uint seqID, String retData);

        void httpRequestFailed(int errCode, uint seqID);

        void httpSendProgress(long curlen, long fileLength, uint seqID);
    }

    public interface ITest
    {
        byte[] TestFunc(uint seq);
    }
}
