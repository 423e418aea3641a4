/*
 * One received reply: the unpacked package, its arrival time in TickCount64 milliseconds, and a
 * session key.
 */
namespace ZalvoLio.UnityNetwork
{
    /* @brief 客户端收到的数据*/
    public class RecvInfo
    {
        public RspPackage package;      // 返回的信息
        public long rspTime;            // 响应时间
        public string session_key;
    }
}
