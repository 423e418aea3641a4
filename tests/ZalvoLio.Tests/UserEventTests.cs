using System;
using System.Collections.Generic;
using Xunit;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Tests
{
    // S5 (User model, logged-in user) and S7 (EventManager raises).
    [Collection("engine")]
    public class UserEventTests
    {
        class RecordingUser : LoggedInUser
        {
            public readonly List<string> log = new List<string>();
            public RecordingUser(ulong id) : base(id) { }
            public void Fill(AllUserInfo info) { SetAllUserInfo(info); }
            protected override void SetName(string value, object tag = null) { log.Add("name " + value); }
            protected override void SetAge(int value, object tag = null) { log.Add("age " + value); }
            protected override void SetFlowersCount(int value, object tag = null) { log.Add("flowers " + value); }
            protected override void SetPointsCount(int value, object tag = null) { log.Add("points " + value); }
            protected override void NotifyOnLogin() { log.Add("login"); }
            protected override void NotifyOnLogout() { log.Add("logout"); }
        }

        // Nothing in the code logs a user in yet (the setter is private), so the test sets it as User does.
        static void SetLoggedIn(LoggedInUser user)
        {
            typeof(User).GetProperty("loggedIn").SetValue(null, user);
        }

        [Fact]
        public void LoggedInUserFillsFromUserInfoAndSwapsOnLoginAndLogout()
        {
            var first = new RecordingUser(1);
            first.Fill(new AllUserInfo { inner_id = 1, base_user_info = new BaseUserInfo { nick = "ann", sex = 2, age = 20 }, flower_num = 3, coin_num = 7 });
            Assert.Equal(new[] { "name ann", "age 20", "flowers 3", "points 7" }, first.log);

            var second = new RecordingUser(2);
            first.log.Clear();
            SetLoggedIn(first);
            SetLoggedIn(second);
            Assert.Equal(new[] { "login", "logout" }, first.log);
            Assert.Same(second, User.loggedIn);

            EventManager.GetInstance().OnLogout(EventArgs.Empty);
            Assert.Null(User.loggedIn);
            Assert.Equal(new[] { "login", "logout" }, second.log);
        }

        [Fact]
        public void RaiseReachesHandlerWithSenderAndArguments()
        {
            var manager = EventManager.GetInstance();
            object sender = null;
            ConnectNetEventArgs got = null;
            NetEventHandler handler = (s, a) => { sender = s; got = a; };
            manager.netEventHandler += handler;
            try
            {
                manager.OnConnectNetChanged(new ConnectNetEventArgs(NetState.NET_DISCONNECTED));
            }
            finally
            {
                manager.netEventHandler -= handler;
            }
            Assert.Same(manager, sender);
            Assert.Equal(NetState.NET_DISCONNECTED, got.netState);
        }

        [Fact]
        public void RaiseWrapsRawValuesIntoTheirArgs()
        {
            var manager = EventManager.GetInstance();
            FluencyEventArgs fluency = null;
            DeleteFriendEventArgs deleted = null;
            OnFluencyStateChange onFluency = (s, a) => fluency = a;
            DeleteFriendEventHandler onDelete = (s, a) => deleted = a;
            manager.onFluencyStateChange += onFluency;
            manager.deleteFriendEventHandler += onDelete;
            manager.NotifyFluencyStateChange(true, 24);
            manager.OnDeleteFriend(42UL);
            manager.onFluencyStateChange -= onFluency;
            manager.deleteFriendEventHandler -= onDelete;
            Assert.True(fluency.isBusy);
            Assert.Equal(24, fluency.currentFPS);
            Assert.Equal(42UL, deleted.deleteInnerId);
        }
    }
}
