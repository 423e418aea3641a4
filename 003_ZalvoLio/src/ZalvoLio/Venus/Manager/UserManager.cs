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
        
        public static UserManager instance;
        
        private Hashtable callbacks;
        
        private UserManager()
        {
        }

        public void ModifyUserInfo(ulong inner_id, AllUserInfo userinfo, ModifyUserInfoCallback modifyUserInfoCallback)
        {
        }

        public void GetUserInfo(ulong id, GetUserInfoCallback getUserInfoCallback)
        {
        }

        public void GetCurrentUserInfo(GetUserInfoCallback getUserInfoCallback)
        {
        }

        public void didRecivedMsg(MsgInfo msg)
        {
        }
        
        public void NotifyError(MsgInfo msg)
        {
        }
        
        public delegate void ModifyUserInfoCallback(ModifyUserInfoRsp userVersion);

        /// <summary>
        /// errorCode defaults to 0 when the caller leaves it out.
        /// </summary>
        public delegate void GetUserInfoCallback(AllUserInfo userInfo, int errorCode = 0);
        
        public delegate void UnlockUserFaceCallback();
    }
}
