using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Venus
{
    /// <summary>
    /// Where the login managers register their INetDispatch. A dispatcher registered here gets
    /// the replies (didRecivedMsg) and failures (NotifyError) of every command and picks its own
    /// by MsgInfo.seqID; the table is NetDispatchService's.
    /// </summary>
    public class UnityNetwork
    {
        public static readonly UnityNetwork instance = new UnityNetwork();

        public void registeNetDispatch(INetDispatch obj)
        {
            NetDispatchService.instance.RegisterNetCallBackEvent(obj);
        }

        public void unregisteNetDispatch(INetDispatch obj)
        {
            NetDispatchService.instance.UnRegisterNetCallBackEvent(obj);
        }
    }
}
