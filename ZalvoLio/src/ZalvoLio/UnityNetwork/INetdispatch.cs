namespace ZalvoLio.UnityNetwork
{
    public interface INetDispatch
    {
        /// <summary>
        /// 接受消息提醒
        /// </summary>
        /// <param name="msg"></param>
        void didRecivedMsg(MsgInfo msg);

        /// <summary>
        /// 提醒当前一个包发送失败的消息
        /// </summary>
        /// <param name="msg"></param>
        void NotifyError(MsgInfo msg);
    }
}
