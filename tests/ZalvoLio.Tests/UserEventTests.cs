/*
 * Covers the User model hooks and EventManager. LoggedInUser subclasses override the protected
 * setters and the login and logout hooks to log each call, so tests can assert the order in which
 * SetAllUserInfo and the loggedIn property drive them. Server tests register or modify a profile
 * through UserManager against a local GameServer, then load a fresh User with id 0 and compare its
 * name, its age computed from the birthday, and its portrait. The last two tests subscribe to
 * EventManager events, raise them and unsubscribe again, so the shared instance keeps no test
 * handler.
 */
extern alias server;
using System;
using System.Collections.Generic;
using Xunit;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Login;
using ZalvoLio.Venus.Manager;
using GameServer = server::ZalvoLio.Server.GameServer;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // The User model and the logged-in user, and what EventManager raises.
    [Collection("engine")]
    public class UserEventTests
    {
        /// <summary>
        /// Each overridden hook appends a line to log and does nothing else.
        /// </summary>
        class RecordingUser : LoggedInUser
        {
            public readonly List<string> log = new List<string>();
            public RecordingUser(ulong id) : base(id) { }
            /// <summary>
            /// Exposes the protected SetAllUserInfo, which calls the name, age, flowers and points
            /// setters in that order.
            /// </summary>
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
            // A static property, so it is set with a null target.
            typeof(User).GetProperty("loggedIn").SetValue(null, user);
        }

        [Fact]
        public void LoggedInUserFillsFromUserInfoAndSwapsOnLoginAndLogout()
        {
            var first = new RecordingUser(1);
            first.Fill(new AllUserInfo { inner_id = 1, base_user_info = new BaseUserInfo { nick = "ann", sex = 2, age = 20 }, flower_num = 3, coin_num = 7 });
            // coin_num 7 reaches the points setter, so it shows up as "points 7".
            Assert.Equal(new[] { "name ann", "age 20", "flowers 3", "points 7" }, first.log);

            var second = new RecordingUser(2);
            // Clears the fill log so that only the login and logout hooks appear from here on.
            first.log.Clear();
            SetLoggedIn(first);
            // Replacing the logged-in user calls logout on the previous one, so first logs login
            // and then logout.
            SetLoggedIn(second);
            Assert.Equal(new[] { "login", "logout" }, first.log);
            Assert.Same(second, User.loggedIn);

            // The logout event clears loggedIn and calls the logout hook of the current user,
            // second.
            EventManager.GetInstance().OnLogout(EventArgs.Empty);
            Assert.Null(User.loggedIn);
            Assert.Equal(new[] { "login", "logout" }, second.log);
        }

        // A user loaded from the server (its own info when the id is 0).
        class ServerUser : User
        {
            /// <summary>
            /// name doubles as the ready flag: Loaded waits until it is no longer null.
            /// </summary>
            public volatile string name, portrait;
            public int age;
            public ServerUser() : base(0) { }
            protected override void SetName(string value, object tag = null) { name = value; }
            protected override void SetPortraitUrl(string value, object tag = null) { portrait = value; }
            protected override void SetAge(int value, object tag = null) { age = value; }
        }

        static ServerUser Loaded()
        {
            var user = new ServerUser();
            user.LoadFromServer();
            RunUntil(() => user.name != null);
            return user;
        }

        /// <summary>
        /// Counts full years from the given date to today, subtracting one when this year's
        /// anniversary is still ahead; on the day before a 30th birthday it returns 29.
        /// </summary>
        static int YearsSince(int year, int month, int day)
        {
            DateTime today = DateTime.Today, born = new DateTime(year, month, day);
            return today.Year - year - (today < born.AddYears(today.Year - year) ? 1 : 0);
        }

        // The user info answers the profile that the registration sent: nickname, age from the birthday, head picture.
        [Fact]
        public void UserInfoAnswersTheRegisteredProfile()
        {
            GameServer stand = StartWithServer();
            try
            {
                bool? taken = null;
                // Waits until the callback reports true; a false result never satisfies the wait,
                // so the test fails at RunUntil's deadline.
                UserManager.instance.StartRegister(new AllUserInfo { base_user_info = new BaseUserInfo { nick = "ann", sex = 2, birthday = "1990-01-02", city = 1101, head_url = "http://127.0.0.1/ann.png" } }, ok => taken = ok);
                RunUntil(() => taken == true);
                ServerUser user = Loaded();
                Assert.Equal("ann", user.name);
                Assert.Equal(YearsSince(1990, 1, 2), user.age);
                Assert.Equal("http://127.0.0.1/ann.png", user.portrait);
            }
            finally { Stop(stand); }
        }

        // A profile change reaches the server and is there at the next login.
        [Fact]
        public void AProfileChangeIsKeptForTheNextLogin()
        {
            GameServer stand = StartWithServer();
            try
            {
                ModifyUserInfoRsp answer = null;
                UserManager.instance.ModifyUserInfo(0, new AllUserInfo { base_user_info = new BaseUserInfo { nick = "bo", birthday = "1995-06-07" } }, rsp => answer = rsp);
                RunUntil(() => answer != null);

                // Keeps the current ticket so the wait can detect when the new login has replaced
                // it.
                byte[] ticket = NetManager.Instance.ticket;
                // A second guest login with the same Guid is the same account, so the changed
                // profile should come back.
                CommLoginManager.Instance.CommLogin(NetFilePath.instance.Guid, "", ELoginType.EGuestLogin);
                RunUntil(() => NetManager.Instance.ticket != ticket);
                ServerUser user = Loaded();
                Assert.Equal("bo", user.name);
                Assert.Equal(YearsSince(1995, 6, 7), user.age);
            }
            finally { Stop(stand); }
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
            // The event is raised with the manager itself as sender.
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
            // NotifyFluencyStateChange wraps the busy flag and frame rate into FluencyEventArgs,
            // and OnDeleteFriend wraps the id into DeleteFriendEventArgs.
            manager.NotifyFluencyStateChange(true, 24);
            manager.OnDeleteFriend(42UL);
            // Both handlers are removed before the asserts run.
            manager.onFluencyStateChange -= onFluency;
            manager.deleteFriendEventHandler -= onDelete;
            Assert.True(fluency.isBusy);
            Assert.Equal(24, fluency.currentFPS);
            Assert.Equal(42UL, deleted.deleteInnerId);
        }
    }
}
