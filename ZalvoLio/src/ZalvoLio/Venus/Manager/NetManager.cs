using System.Text;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Venus.Manager
{
    /// <summary>
    /// Sends the app's requests to the server: each goes out as a ReqPackage whose ReqHeader
    /// carries the login state below, through NetworkService. The reply, or the failure, comes
    /// back by sequence id to the dispatchers registered with ZalvoLio.Venus.UnityNetwork.
    /// </summary>
    public partial class NetManager
    {
        private static NetManager g_Instance;

        public static NetManager Instance
        {
            get
            {
                lock (typeof(NetManager))
                {
                    if (g_Instance == null) g_Instance = new NetManager();
                    return g_Instance;
                }
            }
        }

        /// <summary>
        /// Login state sent in every request's ReqHeader: bLogin_type, szLogin_id (UTF-8),
        /// szSt_ticket and szSkey.
        /// </summary>
        public uint loginType;
        public string loginId;
        public byte[] ticket;
        public byte[] sessionKey;

        /// <summary>
        /// Packs body as a request of cmd and queues it on NetworkService; returns its sequence id,
        /// which is assigned before the request can go out (the default timeout applies).
        /// </summary>
        public uint send(CMD_ID cmd, byte[] body)
        {
            NetworkService service = NetworkService.instance;
            ReqPackage req = new ReqPackage();
            req.construct();
            req.stBase_header.dwCmd = (uint)cmd;
            req.stBase_header.dwSequence = service.NextSequeues();
            req.stReq_header.bLogin_type = (byte)loginType;
            req.stReq_header.szLogin_id = Encoding.UTF8.GetBytes(loginId ?? "");
            req.stReq_header.szSt_ticket = ticket ?? new byte[0];
            req.stReq_header.szSkey = sessionKey ?? new byte[0];
            req.stBody.szBuffer = body ?? new byte[0];
            req.stBody.dwBuffer_len = (uint)req.stBody.szBuffer.Length;
            NetInfo info = new NetInfo();
            info.dwCmd = (uint)cmd;
            info.dwSeq = req.stBase_header.dwSequence;
            info.package = req;
            service.addSendPacket(info);
            return info.dwSeq;
        }
    }
}
