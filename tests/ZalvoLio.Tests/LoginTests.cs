/*
 * Exercises the login layer, either against a fresh login folder or against a game server started
 * for each test. Accounts written through the private saveConfig are read back by a second
 * CommLoginManager. Guest and password logins go through CommLoginManager.Instance, with a
 * Controller recording each callback result, and a LoadedUser captures the name that a server load
 * sets. Each test that starts a server stops it in a finally block, so a failed assertion does not
 * leave the server running. Private members are reached by reflection, so renaming them breaks
 * these tests at run time, not at compile time.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid.Storage;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Login;
using ZalvoLio.Venus.Manager;
using GameServer = server::ZalvoLio.Server.GameServer;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // Stored login accounts, login through the server stand-in, per-user preferences.
    [Collection("engine")]
    public class LoginTests
    {

        /// <summary>
        /// Records login and register results in arrival order. A test can wait on the list counts
        /// and then check each result by index; password-change results are dropped.
        /// </summary>
        internal class Controller : ICommLoginController
        {
            public List<ELoginResult> login = new List<ELoginResult>(), register = new List<ELoginResult>();
            public void NotifyCommLoginResult(ELoginResult result) { login.Add(result); }
            public void NotifyCommRegisterResult(ELoginResult result) { register.Add(result); }
            public void NotifyCommModifyPwdResult(ELoginResult result) { }
        }

        /// <summary>
        /// Reads a private instance field of CommLoginManager by name. A misspelled or renamed
        /// field makes GetField return null and this call throw, and a wrong T fails the cast.
        /// </summary>
        static T Field<T>(CommLoginManager manager, string name)
        {
            return (T)typeof(CommLoginManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
        }

        [Fact]
        public void AccountsSavedByOneManagerAreReadByTheNextLastUsedFirst()
        {
            // The assertions expect exactly the accounts saved below, so the test starts from the
            // login folder FreshLoginFolder prepares for u1.
            FreshLoginFolder("u1");
            var first = new CommLoginManager();
            first.init();
            // saveConfig is private, so it is invoked by reflection, once for each account in the
            // loop.
            MethodInfo save = typeof(CommLoginManager).GetMethod("saveConfig", BindingFlags.NonPublic | BindingFlags.Instance);
            // Saves a, b, then a again. The next manager is expected to hold two entries, in the
            // order b then a, with the b account (ticket tb) as its last account.
            foreach (string id in new[] { "a", "b", "a" })
            {
                // expiredtime1 is read back from accounts[1], the entry for a, to show that the
                // stored fields survive the round trip.
                var account = new LoginAccount { loginType = (uint)ELoginType.ESMSLogin, ticket1 = "t" + id, expiredtime1 = 7 };
                account.SetAccountBaseInfo(id, "pw");
                save.Invoke(first, new object[] { account });
            }

            // A second manager reads what the first one stored, so the checks cover the stored
            // form, not the first manager's memory.
            var next = new CommLoginManager();
            next.init();
            var accounts = Field<List<LoginAccount>>(next, "m_AccountLists");
            Assert.Equal(new[] { "b", "a" }, accounts.ConvertAll(a => a.loginID));
            Assert.Equal("tb", Field<LoginAccount>(next, "m_LastAccount").ticket1);
            Assert.Equal(7u, accounts[1].expiredtime1);
        }

        [Fact]
        public void GuestLoginFromTheStartStoresItsTicket()
        {
            // The assertions below expect the login to have already happened once StartWithServer
            // returns, with no login call made here.
            GameServer stand = StartWithServer();
            try
            {
                // The user id after this login equals the device's unique identifier.
                Assert.Equal(SystemInfo.deviceUniqueIdentifier, NetFilePath.instance.UserID);
                var next = new CommLoginManager();
                next.init();
                // NetManager holds the ticket as bytes, while the stored account keeps it
                // Base64-encoded in ticket2, read back by a fresh manager's init.
                Assert.Equal(Convert.ToBase64String(NetManager.Instance.ticket), Field<LoginAccount>(next, "m_LastAccount").ticket2);
                // An exception thrown inside the player loop during the login also fails the test.
                Assert.Empty(PlayerLoop.Exceptions);
            }
            finally { Stop(stand); }
        }

        /// <summary>
        /// Overrides SetName to capture the name that a server load delivers. The field is volatile
        /// so that a write from another thread is seen by the RunUntil poll.
        /// </summary>
        class LoadedUser : ZalvoLio.Venus.Data.User
        {
            public volatile string name;
            public LoadedUser() : base(0) { }
            protected override void SetName(string value, object tag = null) { name = value; }
        }

        [Fact]
        public void UserLoadsFromServerAfterTheLogin()
        {
            GameServer stand = StartWithServer();
            try
            {
                var user = new LoadedUser();
                user.LoadFromServer();
                // Keeps running until SetName has been called, since name stays null until then.
                RunUntil(() => user.name != null);
                Assert.Equal(SystemInfo.deviceUniqueIdentifier, user.name);
            }
            finally { Stop(stand); }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            GameServer stand = StartWithServer();
            try
            {
                var controller = new Controller();
                CommLoginManager manager = CommLoginManager.Instance;
                manager.setLoginController(controller);
                // Registers, then waits for both the register result and for EncrptyKeyManager to
                // hold a key before the login is attempted.
                manager.CommRegister("13800000000", "right", "1234", ELoginType.ESMSLogin);
                RunUntil(() => controller.register.Count == 1 && EncrptyKeyManager.Instance.mKey != null);
                Assert.Equal(ELoginResult.ESuccess, controller.register[0]);

                // Same id with another password: the first login result must be EFailed.
                manager.CommLogin("13800000000", "wrong", ELoginType.ESMSLogin);
                RunUntil(() => controller.login.Count == 1);
                Assert.Equal(ELoginResult.EFailed, controller.login[0]);
                // Clears the controller on the shared Instance once its results are checked.
                manager.setLoginController(null);
            }
            finally { Stop(stand); }
        }

        // After a password login the requests carry that account and its ticket: its user loads.
        [Fact]
        public void APasswordLoginCarriesTheAccountInTheRequestsThatFollow()
        {
            GameServer stand = StartWithServer();
            try
            {
                var controller = new Controller();
                CommLoginManager manager = CommLoginManager.Instance;
                manager.setLoginController(controller);
                manager.CommRegister("13912345678", "secret1", "1234", ELoginType.ESMSLogin);
                RunUntil(() => controller.register.Count == 1 && EncrptyKeyManager.Instance.mKey != null);
                // Only the first registration waits for the key; this one waits just for its own
                // result, so the count goes from 1 to 2.
                manager.CommRegister("13987654321", "secret2", "1234", ELoginType.ESMSLogin);
                RunUntil(() => controller.register.Count == 2);
                manager.CommLogin("13912345678", "secret1", ELoginType.ESMSLogin);   // not the last registered
                RunUntil(() => controller.login.Count == 1);
                Assert.Equal(ELoginResult.ESuccess, controller.login[0]);
                manager.setLoginController(null);

                // A load after the login must come back named with the logged-in id, and
                // NetManager must hold that id as loginId.
                var user = new LoadedUser();
                user.LoadFromServer();
                RunUntil(() => user.name != null);
                Assert.Equal("13912345678", user.name);
                Assert.Equal("13912345678", NetManager.Instance.loginId);
            }
            finally { Stop(stand); }
        }

        [Fact]
        public void PreferencesAreKeptPerUser()
        {
            // The key from UserKey depends on the current UserID. A value stored while one user is
            // set is absent once another user is set.
            NetFilePath.instance.UserID = "alice";
            // SetBoolean with true is expected to store the int 1 in PlayerPrefs.
            LoginUserSharedPreferences.SetBoolean("sound", true);
            Assert.Equal(1, PlayerPrefs.GetInt(UserSharedPreferences.UserKey("sound")));
            NetFilePath.instance.UserID = "bob";
            Assert.False(PlayerPrefs.HasKey(UserSharedPreferences.UserKey("sound")));
        }
    }
}
