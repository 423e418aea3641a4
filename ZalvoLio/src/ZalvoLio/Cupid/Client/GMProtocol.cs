using UnityEngine;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// A moderator command, numbered by GetSeq. The server's protocol has no command that deletes
    /// a user's photos or account (no CMD_ID, no contract), so Send has nothing to send: it logs
    /// that and answers the tracking request, when there is one, as failed.
    /// </summary>
    public class GMProtocol
    {
        private static int s_lastSeq;

        public readonly uint GetSeq = (uint)System.Threading.Interlocked.Increment(ref s_lastSeq);

        public static void Send(ulong uid, GMProtocol protocol, TMRequest request = null)
        {
            Debug.LogError(protocol.GetType().Name + " of " + uid + ": the server has no such command");
            if (request != null)
                request.Answer(protocol.GetSeq, false);
        }
    }
}
