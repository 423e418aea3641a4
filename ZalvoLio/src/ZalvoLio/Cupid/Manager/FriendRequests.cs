/*
 * Callback interfaces for image loads, which hand back the texture with its URL, and for fetching
 * more recommendations.
 */
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager
{
    public interface IImageLoader
    {
        void OnSuccess(UnityEngine.Texture2D texture2D, string url);
        void OnFailed();
    }

    public interface IGetMoreRecommendRequestResult
    {
        void OnGetMoreRecommendFailed(ZalvoLio.UnityNetwork.MsgInfo msgInfo);
        void OnGetMoreRecommendSuccess(int property, int next_cost);
    }
}
