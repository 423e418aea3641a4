/*
 * Checks how request and reply packages pack into and unpack from the TDR byte buffers, that
 * too-small buffers are refused, and that a request sent over TCP produces a callback on the
 * registered dispatcher. For the network cases, a local listener is started on port 0 and its real
 * port is handed to the client through the ZALVOLIO_SERVER_PORT environment variable.
 * Running.RunUntil drives engine frames until the Dispatcher sees a reply or an error. The network
 * singletons are shared between tests, so each network test registers its dispatcher, resets the
 * service and connects, then unregisters and resets again in finally.
 */
extern alias server;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using lansaria_tdr_csharp;
using ProtoBuf;
using Xunit;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using GameServer = server::ZalvoLio.Server.GameServer;

namespace ZalvoLio.Tests
{
    // Packets through the TDR buffers, and a request and its reply over TCP.
    [Collection("engine")]
    public class NetworkTests
    {
        /// <summary>
        /// Short name for the status that pack and unpack return on success, so the asserts stay on
        /// one line.
        /// </summary>
        const TdrError.ErrorType OK = TdrError.ErrorType.TDR_NO_ERROR;

        // Records what it gets and the thread it came on.
        class Dispatcher : INetDispatch
        {
            /// <summary>
            /// The fields are volatile so the polling loop in WaitFor reads the latest value that
            /// each callback wrote. The thread field lets the tests check which thread delivered
            /// the callback.
            /// </summary>
            public volatile MsgInfo reply, error;
            public volatile int thread;
            public void didRecivedMsg(MsgInfo msg) { thread = Environment.CurrentManagedThreadId; reply = msg; }
            public void NotifyError(MsgInfo msg) { thread = Environment.CurrentManagedThreadId; error = msg; }
        }

        /// <summary>
        /// Runs frames until the getter returns a non-null message, then reads the getter once more
        /// and returns that message.
        /// </summary>
        static MsgInfo WaitFor(Func<MsgInfo> get)
        {
            Running.RunUntil(() => get() != null);
            return get();
        }

        /// <summary>
        /// The buffer length field (2) must match the two bytes in szBuffer, which is why both are
        /// set together.
        /// </summary>
        static ReqPackage Request()
        {
            var req = new ReqPackage();
            req.construct();
            req.stBase_header.dwCmd = 112;
            req.stBase_header.dwSequence = 7;
            req.stReq_header.bLogin_type = 2;
            req.stReq_header.szLogin_id = Encoding.UTF8.GetBytes("alice");
            req.stReq_header.szSt_ticket = new byte[] { 1, 2, 3 };
            req.stBody.szBuffer = new byte[] { 9, 8 };
            req.stBody.dwBuffer_len = 2;
            return req;
        }

        [Fact]
        public void PackagesRoundTripThroughTheTdrBuffers()
        {
            byte[] buf = new byte[256];
            int used = 0, read = 0;
            Assert.Equal(OK, Request().pack(ref buf, buf.Length, ref used, 0));
            // The (byte)used cast matches the packed length only while that length is under 256.
            // The 256-byte buffer already makes that true here.
            Assert.Equal(new byte[] { 0, 0, 0, (byte)used, 0, 0, 0, 112 }, buf[..8]);   // dwLen, dwCmd in network order
            var req = new ReqPackage();
            // Unpack is bounded by the packed length, and read must come back equal to it, which
            // shows that every written byte was consumed.
            Assert.Equal(OK, req.unpack(ref buf, used, ref read, 0));
            Assert.Equal(used, read);
            Assert.Equal(7u, req.stBase_header.dwSequence);
            Assert.Equal(2, req.stReq_header.bLogin_type);
            Assert.Equal("alice", Encoding.UTF8.GetString(req.stReq_header.szLogin_id));
            Assert.Equal(new byte[] { 1, 2, 3 }, req.stReq_header.szSt_ticket);
            Assert.Equal(new byte[] { 9, 8 }, req.stBody.szBuffer);

            var rsp = new RspPackage();
            rsp.construct();
            rsp.stBase_header.dwSequence = 7;
            rsp.stRsp_header.iError_code = -3;
            rsp.stRsp_header.szError_msg = Encoding.UTF8.GetBytes("not logged in");
            Assert.Equal(OK, rsp.pack(ref buf, buf.Length, ref used, 0));
            var back = new RspPackage();
            Assert.Equal(OK, back.unpack(ref buf, used, ref read, 0));
            Assert.Equal(-3, back.stRsp_header.iError_code);
            Assert.Equal("not logged in", Encoding.UTF8.GetString(back.stRsp_header.szError_msg));
            // The reply body is never filled in, so after the round trip its length reads 0.
            Assert.Equal(0u, back.stBody.dwBuffer_len);
        }

        [Fact]
        public void ShortBuffersAreRefused()
        {
            byte[] small = new byte[20], buf = new byte[256];
            int used = 0, read = 0;
            // The filled request does not fit in 20 bytes, so packing must fail with the write
            // error.
            Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE, Request().pack(ref small, small.Length, ref used, 0));
            Request().pack(ref buf, buf.Length, ref used, 0);
            // Giving unpack one byte fewer than was packed must fail with the read error rather
            // than return a partial package.
            Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ, new ReqPackage().unpack(ref buf, used - 1, ref read, 0));
        }

        [Fact]
        public void ReplyComesBackBySequenceId()
        {
            var stand = new GameServer();
            // Start(0) lets the operating system choose a free port and returns it.
            Environment.SetEnvironmentVariable("ZALVOLIO_SERVER_PORT", stand.Start(0).ToString());
            var dispatcher = new Dispatcher();
            ZalvoLio.Venus.UnityNetwork.instance.registeNetDispatch(dispatcher);
            try
            {
                Running.FreshFrames();
                NetworkService.instance.resetService();   // nothing left queued by an earlier start
                NetworkService.instance.connect();
                // The sequence id returned by send is the value the reply must echo back, which is
                // how the reply is matched to its request.
                uint seq = NetManager.Instance.send(CMD_ID.CMD_GET_RSA, new byte[0]);
                MsgInfo reply = WaitFor(() => dispatcher.reply);
                Assert.Equal(Environment.CurrentManagedThreadId, dispatcher.thread);   // in a frame, on the engine's thread
                Assert.Equal(seq, reply.seqID);
                Assert.Equal((uint)CMD_ID.CMD_GET_RSA, reply.cmdID);
                Assert.Equal(0, reply.ErrorCode);
                // The reply body is a protobuf GetRSARsp, and its key must be PEM text.
                var rsp = Serializer.Deserialize<GetRSARsp>(new MemoryStream(reply.buff));
                Assert.StartsWith("-----BEGIN PUBLIC KEY-----", Encoding.UTF8.GetString(rsp.pub_key));
                Assert.Null(dispatcher.error);
            }
            finally
            {
                // Cleanup runs even when an assert fails, so no dispatcher or connection carries
                // over into the next test.
                ZalvoLio.Venus.UnityNetwork.instance.unregisteNetDispatch(dispatcher);
                NetworkService.instance.resetService();
                stand.Stop();
            }
        }

        [Fact]
        public void RequestWithoutReplyReachesNotifyError()
        {
            // a server that takes the connection and never answers
            var silent = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 again picks a free port. The listener accepts the connection but never reads
            // from it or answers.
            silent.Start();
            Environment.SetEnvironmentVariable("ZALVOLIO_SERVER_PORT", ((IPEndPoint)silent.LocalEndpoint).Port.ToString());
            var dispatcher = new Dispatcher();
            ZalvoLio.Venus.UnityNetwork.instance.registeNetDispatch(dispatcher);
            try
            {
                Running.FreshFrames();
                NetworkService.instance.connect();
                uint seq = 0;
                // sendData fills seq through ref, and the error callback is expected to carry that
                // same id.
                NetworkService.instance.sendData(new byte[0], (uint)CMD_ID.CMD_HEART_BEAT, ref seq, 1);
                MsgInfo error = WaitFor(() => dispatcher.error);
                Assert.Equal(Environment.CurrentManagedThreadId, dispatcher.thread);
                Assert.Equal(seq, error.seqID);
                // With no answer coming, the failure must be reported as a receive timeout, not as
                // a reply.
                Assert.Equal((int)SocketErrorState.StateSocketRecvTimeOut, error.ErrorCode);
                Assert.Null(dispatcher.reply);
            }
            finally
            {
                ZalvoLio.Venus.UnityNetwork.instance.unregisteNetDispatch(dispatcher);
                NetworkService.instance.resetService();
                silent.Stop();
            }
        }
    }
}
