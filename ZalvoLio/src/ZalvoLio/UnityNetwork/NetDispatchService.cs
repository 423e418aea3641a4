using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Plugins.IAPComponent;
using ZalvoLio.Venus.Manager;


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

        public static NetDispatchService instance
        {
            get
            {
                lock (typeof(NetDispatchService))
                {
                    if (_instance == null)
                    {
                        _instance = new NetDispatchService();
                        _instance.mEventDispathTable = new Hashtable();
                    }
                    return _instance;
                }
            }
        }


        /// <summary>
        /// 事件分发表
        /// A CMD_ID key holds the one dispatcher of that command; a dispatcher registered for every
        /// command is its own key.
        /// </summary>
        private Hashtable mEventDispathTable;

        /// <summary>
        /// 设置登录命令回调函数
        /// </summary>
        /// <param name="obj"></param>
        public void RegisterNetCallBackEvent(CMD_ID cmd, INetDispatch obj)
        {
            lock (mEventDispathTable)
            {
                mEventDispathTable[cmd] = obj;
            }
        }

        /// <summary>
        /// 注销登录命令回调函数
        /// </summary>
        /// <param name="cmd"></param>
        public void UnRegisterNetCallBackEvent(CMD_ID cmd)
        {
            lock (mEventDispathTable)
            {
                mEventDispathTable.Remove(cmd);
            }
        }

        /// <summary>
        /// Registers obj for the replies and errors of every command; it picks its own by seqID.
        /// </summary>
        public void RegisterNetCallBackEvent(INetDispatch obj)
        {
            lock (mEventDispathTable)
            {
                mEventDispathTable[obj] = obj;
            }
        }

        public void UnRegisterNetCallBackEvent(INetDispatch obj)
        {
            lock (mEventDispathTable)
            {
                mEventDispathTable.Remove(obj);
            }
        }

        /// <summary>
        /// The dispatchers of cmdID: the one registered for it and those registered for all.
        /// </summary>
        private List<INetDispatch> getDispatchers(uint cmdID)
        {
            List<INetDispatch> list = new List<INetDispatch>();
            lock (mEventDispathTable)
            {
                foreach (DictionaryEntry entry in mEventDispathTable)
                {
                    if (entry.Key is INetDispatch || entry.Key.Equals((CMD_ID)cmdID)) list.Add((INetDispatch)entry.Value);
                }
            }
            return list;
        }

        /// <summary>
        /// 派发消息，由消息的序列号从map 中找到唯一的消息对象
        /// The reply becomes a MsgInfo: its command, sequence id, body bytes and the server's error
        /// code (RspHeader.iError_code). The dispatchers get it in the next frame, on the engine's thread.
        /// </summary>
        /// <param name="packet"></param>
        public void DispatchMsg(RecvInfo packet)
        {
            RspPackage rsp = packet.package;
            MsgInfo msg = new MsgInfo((int)rsp.stBody.dwBuffer_len);
            System.Array.Copy(rsp.stBody.szBuffer, msg.buff, msg.buff.Length);
            msg.cmdID = rsp.stBase_header.dwCmd;
            msg.seqID = rsp.stBase_header.dwSequence;
            msg.ErrorCode = rsp.stRsp_header.iError_code;
            MonoBehaviourExt.UpdateOnMainThread(() =>
            {
                foreach (INetDispatch obj in getDispatchers(msg.cmdID))
                {
                    obj.didRecivedMsg(msg);
                }
            });
        }

        /// <summary>
        /// Tells the dispatchers that the request cmdID/seqID failed (errCode: a SocketErrorState,
        /// the timeouts among them) and no reply will come; as a reply, in the next frame on the engine's thread.
        /// </summary>
        public void NotifyError(uint cmdID, uint seqID, int errCode)
        {
            MsgInfo msg = new MsgInfo(0);
            msg.cmdID = cmdID;
            msg.seqID = seqID;
            msg.ErrorCode = errCode;
            MonoBehaviourExt.UpdateOnMainThread(() =>
            {
                foreach (INetDispatch obj in getDispatchers(cmdID))
                {
                    obj.NotifyError(msg);
                }
            });
        }

        /// <summary>
        /// 通知网络断开
        /// Raised through EventManager's net event, on the socket's thread.
        /// </summary>
        public void NotifyConnectStatus(SocketStatus status)
        {
            NetState state = NetState.NET_DISCONNECTED;
            if (status == SocketStatus.Connected) state = NetState.NET_CONNECTED;
            if (status == SocketStatus.Connecting) state = NetState.NET_CONNECTING;
            EventManager.GetInstance().OnConnectNetChanged(new ConnectNetEventArgs(state));
        }
    }
}
