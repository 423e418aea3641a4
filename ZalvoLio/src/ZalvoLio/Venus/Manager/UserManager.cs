using System.Collections;
using ZalvoLio.Protocol;
using ZalvoLio.UnityNetwork;
using UnityEngine;

namespace ZalvoLio.Venus.Manager
{
    using ZalvoLio.Cupid;
    using ZalvoLio.Protocol.Venus;
    
    
    /// <summary>
    /// Fetches and changes user profiles over the network; one shared instance.
    /// </summary>
    public class UserManager : INetDispatch
    {
        
        public static string TAG;
        
        public static UserManager instance = new UserManager();

        /// <summary>
        /// The account logged in on this device.
        /// </summary>
        public SelfUser self = new SelfUser();

        public class SelfUser
        {
            public string uid;

            /// <summary>The gender the nearby list is filtered by; 2 filters none.</summary>
            public int sex_filter = 2;

            public void setUserUid(string uid)
            {
                this.uid = uid;
            }
        }
        
        private Hashtable callbacks;
        
        private UserManager()
        {
            callbacks = new Hashtable();
            ZalvoLio.Venus.UnityNetwork.instance.registeNetDispatch(this);
        }

        /// <summary>
        /// Sends the changed profile (CMD_MODIFY_USER_INFO); the callback gets the server's reply,
        /// null when the change was not taken.
        /// </summary>
        public void ModifyUserInfo(ulong inner_id, AllUserInfo userinfo, ModifyUserInfoCallback modifyUserInfoCallback)
        {
            var request = new ZalvoLio.Cupid.Network.Request.TMRequest<ModifyUserInfoReq, ModifyUserInfoRsp>();
            request.ResultCallback = delegate(ZalvoLio.Cupid.Network.Request.ITMRequest result, bool success) { modifyUserInfoCallback((ModifyUserInfoRsp)result.response); };
            request.DoRequest(new ModifyUserInfoReq { user_info = userinfo });
        }

        public void GetUserInfo(ulong id, GetUserInfoCallback getUserInfoCallback)
        {
            GetUserInfoReq req = new GetUserInfoReq();
            req.visit_inner_id = id;
            System.IO.MemoryStream body = new System.IO.MemoryStream();
            ZalvoLio.Venus.Login.PBSerializer.NSerialize(body, req);
            // Held while sending, so a quick reply waits until its callback is stored.
            lock (callbacks)
            {
                callbacks[NetManager.Instance.send(CMD_ID.CMD_GET_USER_INFO, body.ToArray())] = getUserInfoCallback;
            }
        }

        GetUserInfoCallback TakeCallback(MsgInfo msg)
        {
            lock (callbacks)
            {
                GetUserInfoCallback callback = callbacks[msg.seqID] as GetUserInfoCallback;
                callbacks.Remove(msg.seqID);
                return callback;
            }
        }

        public void GetCurrentUserInfo(GetUserInfoCallback getUserInfoCallback)
        {
        }

        public void didRecivedMsg(MsgInfo msg)
        {
            GetUserInfoCallback callback = TakeCallback(msg);
            if (callback != null)
            {
                AllUserInfo userInfo = null;
                if (msg.ErrorCode == 0)
                    userInfo = ZalvoLio.Venus.Login.PBSerializer.NDeserialize<GetUserInfoRsp>(new System.IO.MemoryStream(msg.buff)).user_info;
                callback(userInfo, msg.ErrorCode);
            }
        }
        
        public void NotifyError(MsgInfo msg)
        {
            GetUserInfoCallback callback = TakeCallback(msg);
            if (callback != null)
                callback(null, msg.ErrorCode);
        }
        
        /// <summary>
        /// Signs the user out: everyone told of the logout forgets the logged-in user, and the
        /// session's data goes.
        /// </summary>
        public void Logout()
        {
            EventManager.GetInstance().OnLogout(System.EventArgs.Empty);
            ZalvoLio.Venus.Service.SessionManager.RemoveSession();
        }

        /// <summary>
        /// Whether nick can be a nickname: not empty.
        /// </summary>
        public bool CheckNickNameMatch(string nick)
        {
            return !string.IsNullOrEmpty(nick) && nick.Trim().Length > 0;
        }

        /// <summary>
        /// Sends the new user's profile to the server (CMD_NEW_REGISTER); callback gets whether it
        /// was taken.
        /// </summary>
        public void StartRegister(AllUserInfo userInfo, System.Action<bool> callback)
        {
            var request = new ZalvoLio.Cupid.Network.Request.TMRequest<NewRegisterReq, NewRegisterRsp>();
            request.ResultCallback = delegate(ZalvoLio.Cupid.Network.Request.ITMRequest result, bool success) { callback(success); };
            request.DoRequest(new NewRegisterReq { user_info = userInfo });
        }

        /// <summary>
        /// The signed-in user's VIP level: the highest of the session's VIP grants whose expiry is
        /// still ahead, 0 when there is none.
        /// </summary>
        public static int GetMyDiamondVIPLevel()
        {
            ZalvoLio.Cupid.Protocol.AllUserInfo info = ZalvoLio.Venus.Service.Stream.Current.GetService(ZalvoLio.Venus.Service.SessionManager.SESSION_SERVICE).GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>();
            int level = 0;
            if (info != null)
            {
                foreach (ZalvoLio.Cupid.Protocol.VipInfo vip in info.vip_info)
                {
                    if (vip.expire_time > System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() && vip.level > level)
                        level = vip.level;
                }
            }
            return level;
        }

        public delegate void ModifyUserInfoCallback(ModifyUserInfoRsp userVersion);

        /// <summary>
        /// errorCode defaults to 0 when the caller leaves it out.
        /// </summary>
        public delegate void GetUserInfoCallback(AllUserInfo userInfo, int errorCode = 0);
        
        public delegate void UnlockUserFaceCallback();
    }
}
