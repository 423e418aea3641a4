/*
 * Exercises the request path: a TMRequest or TMRequestHelper sends a BatchGetUserInfoReq through
 * NetManager, and the test pumps engine frames with RunUntil until a callback has run. Success is
 * checked against a local GameServer started by StartWithServer. Error codes are checked by
 * replacing the login ticket, and timeouts by a TcpListener that accepts the connection and never
 * replies. Each networked test resets the shared NetworkService in finally, so no connection
 * carries over to the next test in the "engine" collection.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using GameServer = server::ZalvoLio.Server.GameServer;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // The request layer: TMRequest over NetManager.send, against the server stand-in.
    [Collection("engine")]
    public class RequestTests
    {
        /// <summary>
        /// Records the helper's callbacks in call order as strings, so a test can assert the exact
        /// sequence, such as start, failed, end, and it keeps the last response or failure info.
        /// </summary>
        class Result : IRequestDataInterface<BatchGetUserInfoRsp>
        {
            public List<string> calls = new List<string>();
            public BatchGetUserInfoRsp rsp;
            public MsgInfo failed;
            public void OnStart() { calls.Add("start"); }
            public void OnEnd() { calls.Add("end"); }
            public void OnSuccess(BatchGetUserInfoRsp result) { rsp = result; calls.Add("success"); }
            public void OnFailed(MsgInfo msgInfos) { failed = msgInfos; calls.Add("failed"); }
        }

        /// <summary>
        /// Builds a batch lookup for a single account by inner id, so the reply's user_info is
        /// expected to hold exactly one entry for that id.
        /// </summary>
        static BatchGetUserInfoReq Ask(ulong innerId)
        {
            var req = new BatchGetUserInfoReq();
            req.friend_id_info.Add(new FriendIdInfo { inner_id = innerId });
            return req;
        }

        [Fact]
        public void ARequestGoesUnderItsCommandAndItsReplyFillsTheResponse()
        {
            GameServer stand = StartWithServer();
            try
            {
                var request = new TMRequest<BatchGetUserInfoReq, BatchGetUserInfoRsp>();
                // Stays null until the callback runs, so RunUntil can tell "not answered yet"
                // apart from a failed request.
                bool? ok = null;
                request.ResultCallback = (result, success) => ok = success;
                request.DoRequest(Ask(10001));   // the guest of the start is the first account
                // Replies are handled inside engine frames, so the test must keep running frames;
                // RunUntil fails the test if 20 seconds pass first.
                RunUntil(() => ok != null);
                Assert.True(ok);
                Assert.False(request.isError);
                var rsp = (BatchGetUserInfoRsp)request.response;
                Assert.Equal(10001UL, Assert.Single(rsp.user_info).inner_id);
            }
            finally { Stop(stand); }
        }

        [Fact]
        public void AnErrorCodeReachesTheHelperAsAFailureBetweenStartAndEnd()
        {
            GameServer stand = StartWithServer();
            try
            {
                // Overwrites the ticket that the start's guest login obtained, so the server
                // answers with its not-logged-in code instead of user data.
                NetManager.Instance.ticket = new byte[] { 1 };   // a ticket the server never issued
                var result = new Result();
                new TMRequestHelper<BatchGetUserInfoReq, BatchGetUserInfoRsp>().Request(Ask(10001), result);
                // Three calls are expected: start first, then exactly one of success or failed,
                // then end.
                RunUntil(() => result.calls.Count == 3);
                Assert.Equal(new[] { "start", "failed", "end" }, result.calls);
                // The failure info carries both the server's error code and the command the
                // request went under.
                Assert.Equal(GameServer.NOT_LOGGED_IN, result.failed.ErrorCode);
                Assert.Equal((uint)CMD_ID.CMD_BATCH_GET_BASE_USER_INFO, result.failed.cmdID);
            }
            finally { Stop(stand); }
        }

        [Fact]
        public void ARequestWithoutReplyFailsWhenItTimesOut()
        {
            // Port 0 lets the OS choose a free port; it is read back from LocalEndpoint and passed
            // to the client through the environment variable.
            var silent = new TcpListener(IPAddress.Loopback, 0);   // takes the connection, never answers
            silent.Start();
            Environment.SetEnvironmentVariable("ZALVOLIO_SERVER_PORT", ((IPEndPoint)silent.LocalEndpoint).Port.ToString());
            try
            {
                // There is no login here, only fresh frames and a direct connect, so the request
                // goes out and nothing ever answers it.
                FreshFrames();
                NetworkService.instance.connect();
                var request = new TMRequest<BatchGetUserInfoReq, BatchGetUserInfoRsp>();
                bool? ok = null;
                request.ResultCallback = (result, success) => ok = success;
                request.DoRequest(Ask(10001));
                RunUntil(() => ok != null);
                Assert.False(ok);
                // The failure is reported as the socket receive-timeout state, and no response is
                // set.
                Assert.Equal((int)SocketErrorState.StateSocketRecvTimeOut, request.errorCode);
                Assert.Null(request.response);
            }
            finally
            {
                // The service is reset before the listener stops, so the next test does not start
                // on this connection.
                NetworkService.instance.resetService();
                silent.Stop();
            }
        }

        [Fact]
        public void CommandsFollowTheContractNamesOrTheListedExceptions()
        {
            // The first two types map to their command by name; the last two are exceptions whose
            // command names do not follow the type name.
            Assert.Equal(CMD_ID.CMD_GET_FEEDS, RequestCommands.Of(typeof(GetFeedsReq)));
            Assert.Equal(CMD_ID.CMD_UPLOAD_LBS_INFO, RequestCommands.Of(typeof(UploadLBSInfoReq)));
            Assert.Equal(CMD_ID.GET_TOP_RANK_USER, RequestCommands.Of(typeof(GetTopRankUserReq)));
            Assert.Equal(CMD_ID.CMD_GET_NEARBY_PERSONAL, RequestCommands.Of(typeof(NearbyPersonReq)));
        }
    }
}
