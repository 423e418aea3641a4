/*
 * A handler interface that takes a pushed PushMessageReq.
 */
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager.Push
{
    public interface IPushHandler
    {
        void HandlerPushMessage(PushMessageReq pushRsp);
    }
}
