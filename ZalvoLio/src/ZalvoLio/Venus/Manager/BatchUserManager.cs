/*
 * Fetches profiles for a list of user ids in one network request through a lazily created
 * singleton. BatchGetUserInfo is the only member here with a body. It packs each id into the
 * request in list order. It then hands the outcome to the caller's callback as the success flag,
 * the response cast to BatchGetUserInfoRsp, and the error code.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Data;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;
using ProtoBuf;
using ZalvoLio.Cupid;
using ZalvoLio.Venus;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Storage;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio.Venus.Manager
{
    using ZalvoLio.Cupid.Manager;
    
    
    
    /// <summary>
    /// Singleton that fetches user profiles in batches and stores them locally; the constructor is
    /// private.
    /// </summary>
    public class BatchUserManager : BaseFriendManager, INetDispatch, IRecycle
    {
        
        private static BatchUserManager instance;
        
        private Hashtable hashtable;
        
        private Hashtable friendTypeHashtable;
        
        private BatchUserManager()
        {
        }

        /// <summary>
        /// Creates the instance on the first call; every later call returns that same object.
        /// </summary>
        public static BatchUserManager GetInstance()
        {
            if (instance == null) instance = new BatchUserManager();
            return instance;
        }
        
        /// <summary>
        /// needCommonTag and timeStamps are optional; by default timeStamps is null.
        /// </summary>
        public void BatchGetUserInfo(List<ulong> ids, BatchGetUserInfoCalback callback, bool needCommonTag = false, List<long> timeStamps = null)
        {
            BatchGetUserInfoReq req = new BatchGetUserInfoReq();
            // Ids are copied as given: duplicates stay duplicated, and an empty list still sends a
            // request with no ids.
            foreach (ulong id in ids)
            {
                req.friend_id_info.Add(new FriendIdInfo { inner_id = id });
            }
            TMRequest<BatchGetUserInfoReq, BatchGetUserInfoRsp> request = new TMRequest<BatchGetUserInfoReq, BatchGetUserInfoRsp>();
            // The response is passed on whatever the success flag says, so callbacks must test the
            // flag before reading it, as the nearby list does.
            request.ResultCallback = (result, success) => callback(success, (BatchGetUserInfoRsp)result.response, result.errorCode);
            request.DoRequest(req);
        }

        private void LoadLocalFriendList(List<FriendType> typeList, IRequestDataInterface<List<HistoryPerson>> requestResult)
        {
        }

        public void RequestUserInfor(BatchGetUserInfoReq req, IRequestDataInterface<List<HistoryPerson>> requestResult, List<FriendType> friendTypes)
        {
        }

        /// <summary>
        /// Stores the given profiles locally.
        /// </summary>
        private void StorageUserInfo(List<AllUserInfo> userInfo)
        {
        }
        
        public void didRecivedMsg(MsgInfo msg)
        {
        }
        
        public void NotifyError(MsgInfo msg)
        {
        }
        
        public void OnRecycle()
        {
        }
    }
}
