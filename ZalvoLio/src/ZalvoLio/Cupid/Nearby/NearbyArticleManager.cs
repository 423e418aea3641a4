using System;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>Fetches nearby articles by id.</summary>
    public static class NearbyArticleManager
    {
        /// <summary>
        /// CMD_BATCH_GET_ARTICLE_INFO for one article: onArticle gets it, onFailed (when given)
        /// runs when the request fails or the article is gone.
        /// </summary>
        public static void GetArticle(ulong articleId, Action<NearbyArticle> onArticle, Action onFailed, bool isLocal)
        {
            BatchGetArticleInfoReq req = new BatchGetArticleInfoReq();
            req.article_id.Add(articleId);
            TMRequest<BatchGetArticleInfoReq, BatchGetArticleInfoRsp> request = new TMRequest<BatchGetArticleInfoReq, BatchGetArticleInfoRsp>();
            request.ResultCallback = delegate(ITMRequest done, bool success)
            {
                BatchGetArticleInfoRsp rsp = (BatchGetArticleInfoRsp)done.response;
                if (success && rsp.author_article_list.Count > 0)
                    onArticle(new NearbyArticle { author_article = rsp.author_article_list[0] });
                else if (onFailed != null)
                    onFailed();
            };
            request.DoRequest(req);
        }
    }
}
