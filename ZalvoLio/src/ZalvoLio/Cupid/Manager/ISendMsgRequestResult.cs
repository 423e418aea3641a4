/*
 * Callback for a message send; both outcomes hand back the MessageItem concerned.
 */
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Protocol.Venus;

using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
    public interface ISendMsgRequestResult
    {
        void OnSendSuccess(MessageItem messageItem);
        void OnSendFailed(MessageItem messageItem);
    }
}
