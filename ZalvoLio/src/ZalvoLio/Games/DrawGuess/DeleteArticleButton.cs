/*
 * Component for a delete-article button that receives a NearbyGuessData item and the name of the
 * page it came from through write-only properties. It implements IRequestDataInterface for a
 * TMRequest of DeleteArticleReq and DeleteArticleRsp, so a request of that type can report its
 * start, success, failure and end through OnStart, OnSuccess, OnFailed and OnEnd.
 */
using UnityEngine;

namespace ZalvoLio.Games.DrawGuess
{
    using ZalvoLio.Cupid.Nearby;
    using ZalvoLio.Cupid.Network.Request;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus.Data;

    /// <summary>
    /// 删除文章按钮控制器
    /// </summary>
    public class DeleteArticleButton : MonoBehaviour, IRequestDataInterface<TMRequest<DeleteArticleReq, DeleteArticleRsp>>
    {
        /// <summary>
        /// 当前猜画内容
        /// </summary>
        NearbyGuessData guessData;
        public NearbyGuessData GuessData
        {
            set
            {

            }
        }

        string fromPage;
        public string FromPage
        {
            set
            {

            }
        }

        bool isUseNavigator;

        /// <summary>
        /// 按钮对应得删除动作
        /// </summary>
        public void OnDelete()
        {

        }

        /// <summary>
        /// 确认删除
        /// </summary>
        void OnDeleteArticleButtonClicked()
        {

        }

        /// <summary>
        /// Success hands back the whole request object, with its request and response types.
        /// </summary>
        public void OnSuccess(TMRequest<DeleteArticleReq, DeleteArticleRsp> req)
        {

        }

        public void OnFailed(MsgInfo msgInfos)
        {

        }

        public void OnStart()
        {

        }

        public void OnEnd()
        {

        }
    }
}
