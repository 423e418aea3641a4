/*
 * Caches user info by a ulong inner id in a CachePool of AllUserInfo. Users go in singly or as a
 * list, and GetUserInfo answers through a callback rather than a return value. FriendDataService
 * derives from it and holds a private static instance field.
 */
using System.Collections.Generic;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Storage;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Manager;
namespace ZalvoLio.Venus.Manager
{
    public class FriendCacheCenter : IRecycle
    {

        private CachePool<ulong, AllUserInfo> userInfoCachePool;
        public FriendCacheCenter()
        {
        }
        /// <summary>
        /// To save user info request from pop or push.
        /// </summary>
        /// <param name="userInfoList"></param>
        public void InsertOrUpdateUserList(List<AllUserInfo> userInfoList)
        {
        }

        public void InsertOrUpdateUser(AllUserInfo allUserInfo)
        {
        }

        /// <summary>
        /// Results come back through the callback, so callers must not expect them on return.
        /// </summary>
        public void GetUserInfo(ulong innerId, GetUserInfoCallback callback)
        {
        }

        public void OnRecycle()
        {
        }
    }

    public class FriendDataService : FriendCacheCenter
    {
        public FriendDataService ()
        {
		}
        private static FriendDataService instance = null;
    }

}
