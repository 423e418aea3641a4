using System;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Venus.Request
{
    /// <summary>
    /// The requests the Cupid screens send, each through the request layer under its contract's
    /// CMD_ID; the outcome goes to the caller's handler.
    /// </summary>
    public class ZalvoLioCupidGateManager
    {
        public static readonly ZalvoLioCupidGateManager Instance = new ZalvoLioCupidGateManager();

        /// <summary>CMD_GET_FEEDS: the feeds after beginFeedsId (0 = from the first).</summary>
        public void GetFeedsReq(ulong beginFeedsId, IRequestDataInterface<GetFeedsRsp> result)
        {
            new TMRequestHelper<GetFeedsReq, GetFeedsRsp>().Request(new GetFeedsReq { begin_feeds_id = beginFeedsId }, result);
        }

        /// <summary>CMD_CLEAR_FEEDS: every feed of the user goes.</summary>
        public void ClearFeedsReq(IRequestDataInterface<ClearFeedsRsp> result)
        {
            new TMRequestHelper<ClearFeedsReq, ClearFeedsRsp>().Request(new ClearFeedsReq(), result);
        }

        /// <summary>Fetches each user's info into the list manager.</summary>
        public void QueryAllUserListReq(ulong[] innerIds, AllUserListManager users)
        {
            foreach (ulong innerId in innerIds)
            {
                UserManager.instance.GetUserInfo(innerId, delegate(AllUserInfo info, int errorCode)
                {
                    if (errorCode == 0 && info != null)
                        users.UpdateData(info);
                });
            }
        }

        /// <summary>CMD_GET_ARTICLE_FLOWER_LIST: onSuccess gets the reply when the request succeeds,
        /// onError the failed message otherwise, and onComplete runs after either. The two flags of
        /// the callers (a loading and an error view) have no view here.</summary>
        public void ArticleFlowerList(GetArticleFlowerListReq req, Action<GetArticleFlowerListRsp> onSuccess, Action<MsgInfo> onError = null, bool showLoading = false, bool showError = false, Action onComplete = null)
        {
            TMRequest<GetArticleFlowerListReq, GetArticleFlowerListRsp> request = new TMRequest<GetArticleFlowerListReq, GetArticleFlowerListRsp>();
            request.ResultCallback = delegate(ITMRequest done, bool success)
            {
                if (success)
                    onSuccess((GetArticleFlowerListRsp)done.response);
                else if (onError != null)
                {
                    MsgInfo msg = new MsgInfo(0);
                    msg.ErrorCode = done.errorCode;
                    onError(msg);
                }
                if (onComplete != null)
                    onComplete();
            };
            request.DoRequest(req);
        }
    }
}
