// Stands in for the game's server. It reads ReqPackages (the 15-byte BaseHeader, then the rest of
// dwLen bytes) from each TCP connection on 127.0.0.1 and answers each with an RspPackage of the
// same dwCmd and dwSequence, for the commands the jobs send (those of later jobs in its partial files). Request and reply bodies are
// the Venus protobuf contracts in Body.szBuffer; the outcome is RspHeader.iError_code (see the
// codes below) with a text in szError_msg. Everything it answers comes from what it keeps in
// memory: accounts, the tickets it issued and an RSA key pair made at start.
//
// Sealed messages: a request whose secret_key is set carries a session key encrypted with the
// server's public key (RSA, PKCS#1 v1.5); its *_msg field is then AES-CBC encrypted with that key
// (zero IV, PKCS#7 padding). Without secret_key the *_msg field is the plain protobuf message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using lansaria_tdr_csharp;
using ProtoBuf;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        // iError_code values; 0 to 23 are those of the client's ELoginResult.
        public const int SUCCESS = 0, FAILED = 1, RSA_NOT_FOUND = 2, VERIFY_CODE_FAILED = 19, ALREADY_REGISTERED = 23;
        public const int UNKNOWN_COMMAND = -1, BAD_REQUEST = -2, NOT_LOGGED_IN = -3;
        public const uint TICKET_SECONDS = 7 * 24 * 3600;
        const int MAX_PACKET = 1 << 20;

        partial class Account { public string LoginId; public string Password; public bool Guest; public ulong InnerId; public int Sex; public int Age; }
        class Ticket { public string LoginId; public uint LoginType; public uint Expires; }

        readonly object stateLock = new object();
        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        readonly Dictionary<string, Ticket> tickets = new Dictionary<string, Ticket>();   // by base64 of the ticket
        readonly RSA rsa = RSA.Create(2048);
        ulong nextInnerId = 10001;

        TcpListener listener;
        readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>When set, one line per request: command, sequence and the error code sent back.</summary>
        public TextWriter Log;
        public int Port { get; private set; }

        /// <summary>Listens on 127.0.0.1:port (0 = any free port) and returns the port bound.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task.Run(AcceptLoop);
            return Port;
        }

        public void Stop()
        {
            if (listener != null) listener.Stop();
            lock (clients)
            {
                foreach (TcpClient client in clients) client.Close();
                clients.Clear();
            }
        }

        async Task AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = await listener.AcceptTcpClientAsync();
                    lock (clients) clients.Add(client);
                    _ = Task.Run(() => Serve(client));
                }
            }
            catch (Exception) { }   // Stop closes the listener
        }

        async Task Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] head = new byte[BaseHeader.HEAD_SIZE];
                while (await ReadFully(stream, head, 0, head.Length))
                {
                    uint len = 0;
                    new BaseHeader().getSizeInfo(head, head.Length, ref len);
                    if (len < head.Length || len > MAX_PACKET) break;
                    byte[] packet = new byte[len];
                    Array.Copy(head, packet, head.Length);
                    if (!await ReadFully(stream, packet, head.Length, packet.Length - head.Length)) break;
                    ReqPackage req = new ReqPackage();
                    int used = 0;
                    if (req.unpack(ref packet, packet.Length, ref used, 0) != TdrError.ErrorType.TDR_NO_ERROR) break;
                    byte[] reply = Answer(req);
                    await stream.WriteAsync(reply, 0, reply.Length);
                }
            }
            catch (Exception) { }   // the peer went away or Stop closed the connection
            lock (clients) clients.Remove(client);
            client.Close();
        }

        static async Task<bool> ReadFully(Stream stream, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = await stream.ReadAsync(buffer, offset, count);
                if (n <= 0) return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        /// <summary>The packed RspPackage answering req.</summary>
        public byte[] Answer(ReqPackage req)
        {
            object body = null;
            string msg = "";
            int code;
            try
            {
                lock (stateLock) code = Handle(req, ref body, ref msg);
            }
            catch (CryptographicException) { code = RSA_NOT_FOUND; msg = "secret_key or message does not open with the server's RSA key"; }
            catch (Exception e) when (e is ProtoException || e is EndOfStreamException || e is InvalidOperationException) { code = BAD_REQUEST; msg = "bad request body: " + e.Message; }

            RspPackage rsp = new RspPackage();
            rsp.construct();
            rsp.stBase_header.dwCmd = req.stBase_header.dwCmd;
            rsp.stBase_header.dwSequence = req.stBase_header.dwSequence;
            rsp.stBase_header.bProtocol_version = req.stBase_header.bProtocol_version;
            rsp.stRsp_header.iError_code = code;
            rsp.stRsp_header.szError_msg = Encoding.UTF8.GetBytes(msg);
            if (body != null) rsp.stBody.szBuffer = Serialize(body);
            rsp.stBody.dwBuffer_len = (uint)rsp.stBody.szBuffer.Length;
            TdrWriteBuf buf = new TdrWriteBuf(BaseHeader.HEAD_SIZE + 12 + rsp.stRsp_header.szError_msg.Length + rsp.stBody.szBuffer.Length);
            rsp.pack(ref buf, 0);
            if (Log != null) Log.WriteLine("cmd " + req.stBase_header.dwCmd + " seq " + req.stBase_header.dwSequence + " -> " + code + " " + msg);
            return buf.getBeginPtr().Take(buf.getUsedSize()).ToArray();
        }

        int Handle(ReqPackage req, ref object reply, ref string msg)
        {
            ReqHeader head = req.stReq_header;
            byte[] data = req.stBody.szBuffer;
            byte[] key;
            Account account;
            switch ((CMD_ID)req.stBase_header.dwCmd)
            {
                case CMD_ID.CMD_HEART_BEAT:
                    return SUCCESS;   // empty body both ways

                case CMD_ID.CMD_GET_RSA:
                    reply = new GetRSARsp { timestamp = Now(), pub_key = Encoding.UTF8.GetBytes(rsa.ExportSubjectPublicKeyInfoPem()) };
                    return SUCCESS;

                case CMD_ID.CMD_COMMON_REGISTER:
                {
                    CommonRegisterReq r = Parse<CommonRegisterReq>(data);
                    RegisterEncryptedMsg m = Open<RegisterEncryptedMsg>(r.secret_key, r.register_msg, out key);
                    if (string.IsNullOrEmpty(m.login_id) || string.IsNullOrEmpty(m.md5_passwd)) { msg = "login id and password are needed"; return FAILED; }
                    if (string.IsNullOrEmpty(m.verify_code)) { msg = "no verify code"; return VERIFY_CODE_FAILED; }
                    if (accounts.ContainsKey(m.login_id)) { msg = m.login_id + " is already registered"; return ALREADY_REGISTERED; }
                    AddAccount(m.login_id, m.md5_passwd, false);
                    reply = new CommonRegisterRsp();
                    return SUCCESS;
                }

                case CMD_ID.CMD_MODIFY_USER_PASSWD:
                {
                    ModifyUserPasswdReq r = Parse<ModifyUserPasswdReq>(data);
                    RegisterEncryptedMsg m = Open<RegisterEncryptedMsg>(r.secret_key, r.modify_msg, out key);
                    if (string.IsNullOrEmpty(m.verify_code)) { msg = "no verify code"; return VERIFY_CODE_FAILED; }
                    if (!accounts.TryGetValue(m.login_id ?? "", out account) || account.Guest || string.IsNullOrEmpty(m.md5_passwd)) { msg = "no such account"; return FAILED; }
                    account.Password = m.md5_passwd;
                    reply = new ModifyUserPasswdRsp();
                    return SUCCESS;
                }

                case CMD_ID.CMD_COMMON_LOGIN:
                {
                    // The login type is ReqHeader.bLogin_type; a guest login makes its account on first use.
                    CommonLoginReq r = Parse<CommonLoginReq>(data);
                    LoginEncryptedMsg m = Open<LoginEncryptedMsg>(r.secret_key, r.login_msg, out key);
                    string id = m.login_id ?? Encoding.UTF8.GetString(head.szLogin_id);
                    bool guest = head.bLogin_type == (byte)ELoginType.EGuestLogin;
                    accounts.TryGetValue(id, out account);
                    if (guest && account == null && id.Length > 0) account = AddAccount(id, "", true);
                    if (account == null || account.Guest != guest || (!guest && account.Password != m.md5_passwd)) { msg = "wrong login id or password"; return FAILED; }
                    reply = new CommonLoginRsp { tick_info = Serialize(Issue(id, head.bLogin_type, key)) };
                    return SUCCESS;
                }

                case CMD_ID.CMD_EXCHANGE_TICKET:
                {
                    // An old ticket of the account (expired or not) is traded for a new one of
                    // ReqHeader.bLogin_type; the old one stops working.
                    ExchangeTicketReq r = Parse<ExchangeTicketReq>(data);
                    ExchangeTicketMsg m = Open<ExchangeTicketMsg>(r.secret_key, r.login_msg, out key);
                    string old = Convert.ToBase64String(m.ticket ?? new byte[0]);
                    Ticket ticket;
                    if (!tickets.TryGetValue(old, out ticket) || ticket.LoginId != m.login_id) { msg = "unknown ticket"; return FAILED; }
                    tickets.Remove(old);
                    reply = new ExchangeTicketRsp { tick_info = Serialize(Issue(m.login_id, head.bLogin_type, key)) };
                    return SUCCESS;
                }

                case CMD_ID.CMD_GET_USER_INFO:
                {
                    // Needs a live ticket (szSt_ticket) issued to szLogin_id; visit_inner_id 0 means oneself.
                    Account self = LoggedIn(head);
                    if (self == null) { msg = "not logged in"; return NOT_LOGGED_IN; }
                    if (FromCupid(data)) return CupidUserInfo(self, data, ref reply, ref msg);
                    GetUserInfoReq r = Parse<GetUserInfoReq>(data);
                    account = (r.visit_inner_id == 0) ? self : accounts.Values.FirstOrDefault(a => a.InnerId == r.visit_inner_id);
                    if (account == null) { msg = "no such user"; return FAILED; }
                    reply = new GetUserInfoRsp { user_info = UserInfo(account) };
                    return SUCCESS;
                }

                default:
                {
                    // The commands of the later jobs: a method marked [Answers(cmd)] in a part of
                    // this class, called with the logged-in account and the request body.
                    MethodInfo answer;
                    if (!answers.TryGetValue((CMD_ID)req.stBase_header.dwCmd, out answer)) { msg = "unknown command " + req.stBase_header.dwCmd; return UNKNOWN_COMMAND; }
                    Account self = LoggedIn(head);
                    if (self == null) { msg = "not logged in"; return NOT_LOGGED_IN; }
                    object[] args = { self, data, null, "" };
                    int result = (int)answer.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
                    reply = args[2];
                    msg = (string)args[3];
                    return result;
                }
            }
        }

        [AttributeUsage(AttributeTargets.Method)]
        class AnswersAttribute : Attribute
        {
            public readonly CMD_ID Command;
            public AnswersAttribute(CMD_ID command) { Command = command; }
        }

        /// <summary>The [Answers] methods, each int (Account self, byte[] body, ref object reply, ref string msg).</summary>
        readonly Dictionary<CMD_ID, MethodInfo> answers = typeof(GameServer).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(m => m.GetCustomAttribute<AnswersAttribute>() != null).ToDictionary(m => m.GetCustomAttribute<AnswersAttribute>().Command);

        Account AddAccount(string loginId, string password, bool guest)
        {
            Account account = new Account { LoginId = loginId, Password = password, Guest = guest, InnerId = nextInnerId++ };
            accounts[loginId] = account;
            return account;
        }

        /// <summary>A new ticket for loginId; its session key is the one the request sealed with, or a new one.</summary>
        TicketMsg Issue(string loginId, uint loginType, byte[] sessionKey)
        {
            byte[] ticket = RandomNumberGenerator.GetBytes(16);
            uint expires = Now() + TICKET_SECONDS;
            tickets[Convert.ToBase64String(ticket)] = new Ticket { LoginId = loginId, LoginType = loginType, Expires = expires };
            return new TicketMsg { ticket = ticket, expired_time = expires, session_key = sessionKey ?? RandomNumberGenerator.GetBytes(16) };
        }

        Account LoggedIn(ReqHeader head)
        {
            Ticket ticket;
            Account account;
            string id = Encoding.UTF8.GetString(head.szLogin_id);
            if (!tickets.TryGetValue(Convert.ToBase64String(head.szSt_ticket), out ticket) || ticket.LoginId != id || ticket.Expires <= Now()) return null;
            return accounts.TryGetValue(id, out account) ? account : null;
        }

        /// <summary>The message in sealedMsg, opened with the session key in secretKey when there is one.</summary>
        T Open<T>(byte[] secretKey, byte[] sealedMsg, out byte[] sessionKey)
        {
            sessionKey = null;
            byte[] plain = sealedMsg ?? new byte[0];
            if (secretKey != null && secretKey.Length > 0)
            {
                sessionKey = rsa.Decrypt(secretKey, RSAEncryptionPadding.Pkcs1);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = sessionKey;
                    plain = aes.DecryptCbc(plain, new byte[16]);
                }
            }
            return Parse<T>(plain);
        }

        static T Parse<T>(byte[] data)
        {
            return Serializer.Deserialize<T>(new MemoryStream(data ?? new byte[0]));
        }

        static byte[] Serialize(object message)
        {
            MemoryStream stream = new MemoryStream();
            Serializer.NonGeneric.Serialize(stream, message);
            return stream.ToArray();
        }

        static uint Now()
        {
            return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
