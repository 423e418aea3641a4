using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Login;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Network.Request
{
    /// <summary>
    /// A request on its way to the server and, once ResultCallback runs, its outcome.
    /// </summary>
    public interface ITMRequest
    {
        delegate void ShowUIAction(ITMRequest resultRequest, bool success);

        delegate void ErrorHandler(ITMRequest resultRequest);

        object request { get; }

        /// <summary>The reply's contract; null when the request failed.</summary>
        object response { get; }

        bool isError { get; }

        /// <summary>The server's error code, or a SocketErrorState when no reply came.</summary>
        int errorCode { get; }
    }

    /// <summary>
    /// Sends one protobuf request over NetManager.send under the CMD_ID of its type and reads the
    /// reply as Rsp. A reply with error code 0 calls ResultCallback(this, true); a reply with
    /// another code, or none at all (NotifyError, a timeout among them), ResultCallback(this, false).
    /// Replies arrive in a frame, on the engine's thread.
    /// </summary>
    public class TMRequest<Req, Rsp> : ITMRequest, INetDispatch
    {
        public ITMRequest.ShowUIAction ResultCallback;

        private Req m_request;
        private Rsp m_response;
        private int m_errorCode;
        private uint m_seqID;
        private bool m_done = true;

        public object request { get { return m_request; } }
        public object response { get { return m_response; } }
        public bool isError { get { return m_errorCode != 0; } }
        public int errorCode { get { return m_errorCode; } }

        public void DoRequest(Req req)
        {
            m_request = req;
            m_response = default(Rsp);
            m_errorCode = 0;
            MemoryStream body = new MemoryStream();
            PBSerializer.NSerialize(body, req);
            lock (this)
            {
                m_done = false;
                ZalvoLio.Venus.UnityNetwork.instance.registeNetDispatch(this);
                m_seqID = NetManager.Instance.send(RequestCommands.Of(typeof(Req)), body.ToArray());
            }
        }

        public void didRecivedMsg(MsgInfo msg)
        {
            if (!Take(msg)) return;
            m_errorCode = msg.ErrorCode;
            if (m_errorCode == 0)
            {
                try
                {
                    m_response = PBSerializer.NDeserialize<Rsp>(new MemoryStream(msg.buff));
                }
                catch (Exception)
                {
                    m_errorCode = (int)SocketErrorState.StateProtoBufferDecryptFailed;
                }
            }
            Finish();
        }

        public void NotifyError(MsgInfo msg)
        {
            if (!Take(msg)) return;
            m_errorCode = (msg.ErrorCode != 0) ? msg.ErrorCode : (int)SocketErrorState.StateSocketRecvError;
            Finish();
        }

        /// <summary>True once, for the message that answers this request.</summary>
        private bool Take(MsgInfo msg)
        {
            lock (this)
            {
                if (m_done || msg.seqID != m_seqID) return false;
                m_done = true;
            }
            ZalvoLio.Venus.UnityNetwork.instance.unregisteNetDispatch(this);
            return true;
        }

        private void Finish()
        {
            if (ResultCallback != null) ResultCallback(this, !isError);
        }
    }

    /// <summary>
    /// The older form, kept in a named table of pending requests: the action added for a
    /// sequence id runs, with whether it succeeded, when that sequence is answered.
    /// </summary>
    public class TMRequest
    {
        public readonly string table;
        private readonly Dictionary<uint, Action<TMRequest, bool>> m_afterActions = new Dictionary<uint, Action<TMRequest, bool>>();

        public TMRequest(string table)
        {
            this.table = table;
        }

        public void AddAfterAction(uint seq, Action<TMRequest, bool> action)
        {
            m_afterActions[seq] = action;
        }

        public void Answer(uint seq, bool success)
        {
            Action<TMRequest, bool> action;
            if (m_afterActions.TryGetValue(seq, out action)) action(this, success);
        }
    }

    /// <summary>
    /// Sends a request and reports it to an IRequestDataInterface: OnStart, then OnSuccess with
    /// the reply or OnFailed with the failed message, then OnEnd.
    /// </summary>
    public class TMRequestHelper<Req, Rsp>
    {
        public TMRequest<Req, Rsp> Request(Req req, IRequestDataInterface<Rsp> result)
        {
            TMRequest<Req, Rsp> request = new TMRequest<Req, Rsp>();
            request.ResultCallback = delegate(ITMRequest resultRequest, bool success)
            {
                if (success)
                {
                    result.OnSuccess((Rsp)resultRequest.response);
                }
                else
                {
                    MsgInfo msg = new MsgInfo(0);
                    msg.cmdID = (uint)RequestCommands.Of(typeof(Req));
                    msg.ErrorCode = resultRequest.errorCode;
                    result.OnFailed(msg);
                }
                result.OnEnd();
            };
            result.OnStart();
            request.DoRequest(req);
            return request;
        }
    }

    /// <summary>
    /// The reply handed to a caller's callback with whether the request succeeded.
    /// </summary>
    public delegate void NotifyResult<T>(T result, bool success);

    /// <summary>
    /// The CMD_ID each request contract is sent under. A contract named XxxYyyReq goes as
    /// CMD_XXX_YYY (or XXX_YYY); those the server knows under another name are listed.
    /// </summary>
    public static class RequestCommands
    {
        private static readonly Dictionary<string, CMD_ID> s_named = new Dictionary<string, CMD_ID>
        {
            { "BatchGetUserInfoReq", CMD_ID.CMD_BATCH_GET_BASE_USER_INFO },
            { "NearbyPersonReq", CMD_ID.CMD_GET_NEARBY_PERSONAL },
            { "GetPresentReceivedListReq", CMD_ID.CMD_GET_PRESENT_RECEIVED },
            { "RemoveBlackListReq", CMD_ID.CMD_REMOVE_BLACK },
        };

        public static CMD_ID Of(Type request)
        {
            CMD_ID cmd;
            if (s_named.TryGetValue(request.Name, out cmd)) return cmd;
            string name = request.Name.EndsWith("Req") ? request.Name.Substring(0, request.Name.Length - 3) : request.Name;
            StringBuilder upper = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                // A word starts at a capital after a small letter, or at the last capital of a run
                // that a small letter follows (UploadLBSInfo: UPLOAD_LBS_INFO).
                if (i > 0 && char.IsUpper(name[i]) && (char.IsLower(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1]))))
                    upper.Append('_');
                upper.Append(char.ToUpperInvariant(name[i]));
            }
            if (Enum.TryParse("CMD_" + upper, out cmd) || Enum.TryParse(upper.ToString(), out cmd)) return cmd;
            throw new ArgumentException("no command for " + request.Name);
        }
    }
}
