/*
 * One outgoing request as the network service queues it: its ids, the packed package, and the
 * timing fields that decide when it expires.
 */
namespace ZalvoLio.UnityNetwork
{
    /* @brief 客户端发送数据*/
    public class NetInfo
    {
        public uint        dwSeq;           // 数据包序列号 改字段已有
        public uint        dwCmd;           // 请求类型对应的协议命令字--类型名 ,该字段已有
        public ReqPackage  package;         // 协议数据 ，该字段已有
        /// <summary>
        /// reqTime is in TickCount64 milliseconds and timeOutSec is in seconds, so expiry compares
        /// their difference against timeOutSec * 1000.
        /// </summary>
        public long        reqTime;
        public long        timeOutSec;
        public uint        dwRetryTimes;
        public bool        userDefinedTimeOut;// 用户自定义超时时间
        public string      session_key;
		public uint 	   timeUpdateTimesByDisconnect;//网络断开并重连后，总超时时间补充的次数
    }
}
