/*
 * User is a profile keyed by a ulong id. Its name, portrait URL, age and gender are filled from
 * the server's AllUserInfo, and LoggedInUser adds flowers and points. One static slot, loggedIn,
 * holds the current account. Assigning it sends NotifyOnLogout to the old user and NotifyOnLogin
 * to the new one, and logout or click-out events clear it. LoadLoggedIn fetches the account's info
 * from the server, installs a LoggedInUser built from it, and then fetches the account's Cupid
 * user info for the session.
 */
using UnityEngine;
using System;
using ZalvoLio.Data;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using Common = ZalvoLio.Cupid.Common;

namespace ZalvoLio {
    namespace Venus {
        namespace Data {
            public class User : DataModel<User, ulong> {

                private static LoggedInUser s_loggedIn;
                private static UserRepository s_repository;
                /// <summary>
                /// The setter is private; only this class changes the logged-in user. The old user
                /// hears logout before being replaced. Assigning null sends no login notice, and
                /// assigning the same user again sends logout and then login to it.
                /// </summary>
                public static LoggedInUser loggedIn {
                    get { return s_loggedIn; }
                    private set {
                        if (s_loggedIn != null) {
                            s_loggedIn.NotifyOnLogout();
                        }
                        s_loggedIn = value;
                        if (s_loggedIn != null) {
                            s_loggedIn.NotifyOnLogin();
                        }
                    }
                }
                

                /// <summary>
                /// Starts with an empty AllUserInfo so the field is never null. Name and the other
                /// fields stay at their defaults.
                /// </summary>
                public User(ulong id)
                    : base(id) {
                    m_allUserInfo = new ZalvoLio.Protocol.Venus.AllUserInfo();
                }
                /// <summary>
                /// The id comes from inner_id. The info is stored, but name, age and the other
                /// fields are not synced from it here.
                /// </summary>
                public User(ZalvoLio.Protocol.Venus.AllUserInfo allUserInfo)
                    : base(allUserInfo.inner_id) {
                    m_allUserInfo = allUserInfo;
                }

                /// <summary>
                /// Runs once, before User is first used, so the two event handlers exist only after
                /// that. Both clear loggedIn, which sends NotifyOnLogout to the user leaving.
                /// </summary>
                static User() {
                    ZalvoLio.Venus.Manager.EventManager.GetInstance().logoutEventHandler += delegate(object sender, System.EventArgs eventArgs) {
                        loggedIn = null;
                    };

                    ZalvoLio.Venus.Manager.EventManager.GetInstance().clickOutEventHandler += delegate(object sender, System.EventArgs eventArgs) {
                        loggedIn = null;
                    };
                }

                /// <summary>
                /// Once a login has its ticket: the account now logged in is loaded from the server
                /// (its own user info) and becomes loggedIn; the session ("sso") then keeps the Cupid
                /// form of its user info (VIP grants, diamonds, pictures) that the Cupid screens read.
                /// </summary>
                public static void LoadLoggedIn() {
                    UserManager.instance.GetUserInfo(0, delegate(ZalvoLio.Protocol.Venus.AllUserInfo allUserInfo, int errorCode) {
                        // Nothing changes unless the code is success and info came back; a failure
                        // leaves loggedIn as it was.
                        if (errorCode == (int)ZalvoLio.CupidErrorCode.ERROR_CODE_SUCC && allUserInfo != null) {
                            LoggedInUser user = new LoggedInUser(allUserInfo.inner_id);
                            // The fields are synced before the assignment, so NotifyOnLogin runs
                            // on a user whose name, flowers and points are already set.
                            user.SetAllUserInfo(allUserInfo);
                            loggedIn = user;
                            var request = new ZalvoLio.Cupid.Network.Request.TMRequest<ZalvoLio.Cupid.Protocol.GetUserInfoReq, ZalvoLio.Cupid.Protocol.GetUserInfoRsp>();
                            request.ResultCallback = delegate(ZalvoLio.Cupid.Network.Request.ITMRequest result, bool success) {
                                // Only a successful Cupid request writes to the session; a failure
                                // still leaves loggedIn set.
                                if (success)
                                    ZalvoLio.Venus.Service.Stream.Current.GetService(ZalvoLio.Venus.Service.SessionManager.SESSION_SERVICE).SetMetadataWithId(0, ((ZalvoLio.Cupid.Protocol.GetUserInfoRsp)result.response).user_info);
                            };
                            request.DoRequest(new ZalvoLio.Cupid.Protocol.GetUserInfoReq { inner_id = allUserInfo.inner_id });
                        }
                    });
                }

                /// <summary>
                /// Write-only; each assignment goes through the virtual SetName, so a subclass can
                /// react to it.
                /// </summary>
                public string name {
                    set { SetName(value); }
                }

                /// <summary>
                /// Write-only; goes through the virtual SetPortraitUrl.
                /// </summary>
                public string portraitUrl {
                    set { SetPortraitUrl(value); }
                }

                /// <summary>
                /// Write-only; goes through the virtual SetAge.
                /// </summary>
                public int age {
                    set { SetAge(value); }
                }

                /// <summary>
                /// Write-only; goes through the virtual SetGender.
                /// </summary>
                public Gender gender {
                    set { SetGender(value); }
                }

                string m_name;
                string m_portraitUrl;
                int m_age;
                Gender m_gender;
                ZalvoLio.Protocol.Venus.AllUserInfo m_allUserInfo;
                /// <summary>
                /// Write-only; assigning it stores the info and syncs the other fields through
                /// SetAllUserInfo.
                /// </summary>
                protected internal virtual ZalvoLio.Protocol.Venus.AllUserInfo allUserInfo {
                    set { SetAllUserInfo(value); }
                }

                protected internal virtual void SetName(string value, object tag = null) {
                    m_name = value;
                }
                protected internal virtual void SetPortraitUrl(string value, object tag = null) {
                    m_portraitUrl = value;
                }
                protected internal virtual void SetAge(int value, object tag = null) {
                    m_age = value;
                }
                protected internal virtual void SetGender(Gender value, object tag = null) {
                    m_gender = value;
                }
                /// <summary>
                /// Stores the info first, then syncs from it. Sync is virtual, so LoggedInUser also
                /// takes flowers and points in the same call.
                /// </summary>
                protected internal virtual void SetAllUserInfo(ZalvoLio.Protocol.Venus.AllUserInfo value, object tag = null) {
                    m_allUserInfo = value;
                    SyncWithAllUserInfo(value, tag);
                }
                /// <summary>
                /// Needs a non-null value with a non-null base_user_info. sex is cast to Gender
                /// directly, without a range check.
                /// </summary>
                protected internal virtual void SyncWithAllUserInfo(ZalvoLio.Protocol.Venus.AllUserInfo value, object tag = null) {
                    SetName(value.base_user_info.nick, tag);
                    SetPortraitUrl(value.base_user_info.head_url, tag);
                    SetAge(value.base_user_info.age, tag);
                    SetGender((Gender)value.base_user_info.sex, tag);
                }

                public override void LoadFromDatabase (OnSuccess<User> onSuccess = null, OnError<User> onError = null) {
                    
                }
                public override void LoadFromServer (OnSuccess<User> onSuccess = null, OnError<User> onError = null) {
                    UserManager request = UserManager.instance;
                    // The request uses this user's own id. onSuccess is called with Server storage
                    // only after a successful sync; on a failed reply neither callback runs.
                    request.GetUserInfo(id, delegate(ZalvoLio.Protocol.Venus.AllUserInfo allUserInfo, int errorCode) {
                        if (errorCode == (int)ZalvoLio.CupidErrorCode.ERROR_CODE_SUCC && allUserInfo != null) {
                            // sync
                            SetAllUserInfo(allUserInfo);

                            if (onSuccess != null) {
                                onSuccess(this, DataStorage.Single.Server);
                            }
                        }
                    });
                }
                public override void CommitToDatabase (OnSuccess<User> onSuccess = null, OnError<User> onError = null) {
                    
                }
                public override void CommitToServer (OnSuccess<User> onSuccess = null, OnError<User> onError = null) {
                    
                }
            }

            public class LoggedInUser : User {

                private static LoggedInUser s_guest;

                public LoggedInUser(ulong id)
                    : base(id) {
                }

                int m_flowersCount;
                int m_pointsCount;
                /// <summary>
                /// Reads the stored count. Writing goes through the virtual SetFlowersCount.
                /// </summary>
                public int flowersCount {
                    get { return m_flowersCount; }
                    set { SetFlowersCount(value); }
                }

                /// <summary>The language the user reads the app in (the present table's key).</summary>
                public int language_id;

                /// <summary>What the gift page asks with when the roses are too few for a present.</summary>
                public string temp_skip_text = "玫瑰不够了，去商店看看吗？";

                /// <summary>Where the user's data comes from.</summary>
                public DataStorage.Single GetDataStorage() {
                    return DataStorage.Server;
                }
                /// <summary>
                /// Write-only; goes through the virtual SetPointsCount.
                /// </summary>
                public int pointsCount {
                    set { SetPointsCount(value); }
                }

                protected internal virtual void SetFlowersCount(int value, object tag = null) {
                    m_flowersCount = value;
                }
                protected internal virtual void SetPointsCount(int value, object tag = null) {
                    m_pointsCount = value;
                }

                /// <summary>
                /// Sent by User.loggedIn when this user becomes, or stops being, the logged-in user.
                /// </summary>
                protected internal virtual void NotifyOnLogin() {
                }
                protected internal virtual void NotifyOnLogout() {
                }

                /// <summary>
                /// Base fields come first; flowers come from flower_num and points from coin_num.
                /// </summary>
                protected internal override void SyncWithAllUserInfo(ZalvoLio.Protocol.Venus.AllUserInfo value, object tag = null) {
                    base.SyncWithAllUserInfo(value, tag);
                    SetFlowersCount(value.flower_num, tag);
                    SetPointsCount(value.coin_num, tag);
                }

                /// <summary>
                /// Adapts the callbacks of User's Load to LoggedInUser. The as cast hands a null
                /// user on if the base passes an object of another type.
                /// </summary>
                public virtual void Load(DataStorage from, OnSuccess<LoggedInUser> onSuccess = null, OnError<LoggedInUser> onError = null) {
                    base.Load(from, delegate(User user, DataStorage.Single storage) {
                        if (onSuccess != null) {
                            onSuccess(user as LoggedInUser, storage);
                        }
                    }, delegate(User user, int code, string message, DataStorage.Single storage) {
                        if (onError != null) {
                            onError(user as LoggedInUser, code, message, storage);
                        }
                    });
                }
            }
        }
    }
}
