using System.Collections;



namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// 服务器信息中心
    /// </summary>
    public class NetDispatchService
    {
        /// <summary>
        /// Single shared instance, which holds one command table for the whole client.
        /// </summary>
        protected static NetDispatchService _instance = null;



        /// <summary>
        /// 事件分发表
        /// </summary>
        private Hashtable mEventDispathTable;

        /// <summary>
        /// 设置登录命令回调函数
        /// </summary>
        /// <param name="obj"></param>
        public void RegisterNetCallBackEvent(CMD_ID cmd, INetDispatch obj)
        {
        }

        /// <summary>
        /// 注销登录命令回调函数
        /// </summary>
        /// <param name="cmd"></param>
        public void UnRegisterNetCallBackEvent(CMD_ID cmd)
        {
        }

        /// <summary>
        /// 派发消息，由消息的序列号从map 中找到唯一的消息对象
        /// </summary>
        /// <param name="packet"></param>
        public void DispatchMsg(RecvInfo packet)
        {
        }

        /// <summary>
        /// 通知网络断开
        /// </summary>
        public void NotifyConnectStatus(SocketStatus status)
        {
        }
    }
}
