namespace ZalvoLio.Cupid.Question {
    using System.Collections;
    using System.Collections.Generic;
    using ZalvoLio.Cupid;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Layout;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus.Data;
    using ZalvoLio.Venus.Manager;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 他人的问题列表视图.
    /// </summary>
    public class OthersQuestionListView : Controller, IRequestDataInterface<GetOtherQuestionListRsp>
    {
        /// <summary>
        /// 问题列表.
        /// </summary>
        public LinearLayout questionGroupList;

        /// <summary>
        /// 问题为空的时候提示语句.
        /// </summary>
        public UIWidget withoutQuestion_widget;

        /// <summary>
        /// The panel.
        /// </summary>
        public UIPanel panel;

        /// <summary>
        /// The scroll view.
        /// </summary>
        public UIScrollView scrollView;

        /// <summary>
        /// 回答过的问题总数.
        /// </summary>
        private int totalOtherAnswered;

        /// <summary>
        /// 对方的inner id.
        /// </summary>
        private ulong otherPersonId;

        /// <summary>
        /// The loading view.
        /// </summary>
        private GameObject loadingView;

        /// <summary>
        /// The active question group.
        /// </summary>
        private QuestionGroupBoth activeQuestionGroup = null;

        /// <summary>
        /// The m item list.
        /// </summary>
        private List<GameObject> mItemList = new List<GameObject>();

        /// <summary>
        /// Raises the resume event.
        /// </summary>
        /// <param name="data">Data.</param>
        public override void OnResume(Hashtable data)
        {
        }

        /// <summary>
        /// Raises the pause event.
        /// </summary>
        public override void OnPause()
        {
        }

        /// <summary>
        /// 回答过的问题组.
        /// </summary>
        /// <value>问题组.</value>
        public QuestionGroupBoth ActiveQuestionGroup
        {
            set
            {
            }
        }

        /// <summary>
        /// 响应活动问题组.
        /// </summary>
        /// <param name="topQuestionGroup">最上面的问题组.</param>
        private void setScrollPosition(QuestionGroupBoth topQuestionGroup)
        {
        }

        /// <summary>
        /// 回答过的问题总数.
        /// </summary>
        /// <value>回答过的问题总数.</value>
        public int TotalOtherAnswered
        {
            set
            {
            }
        }

        /// <summary>
        /// Init the specified otherPersonId and panelOffset.
        /// </summary>
        /// <param name="otherPersonId">对方Id.</param>
        /// <param name="panelOffset">面板偏移量.</param>
        public void Init(ulong otherPersonId, Vector2 panelOffset)
        {
        }

        /// <summary>
        /// 创建对方的问题组.
        /// </summary>
        /// <param name="data">问题数据.</param>
        /// <param name="isLast">是否是最后一个.</param>
        private void createQuestionGroupOther(QuestionGroupData data, bool isLast)
        {
        }

        /// <summary>
        /// 创建匹配问题组.
        /// </summary>
        /// <param name="data">问题数据.</param>
        /// <param name="isLast">是否是最后一个.</param>
        private void createQuestionGroupBoth(QuestionGroupData data, bool isLast)
        {
        }

        /// <summary>
        /// 创建回答过的问题.
        /// </summary>
        /// <param name="title">标题.</param>
        /// <param name="subtitle">副标题.</param>
        private void createNumAnswered(string title, string subtitle)
        {
        }

        /// <summary>
        /// 显示加载画面.
        /// </summary>
        private void ShowLoadingPopup()
        {
        }

        /// <summary>
        /// 清除加载画面.
        /// </summary>
        private void ClearLoadingPopup()
        {
        }

        #region IRequestDataInterface implementation
        /// <summary>
        /// 响应开始.
        /// </summary>
        public void OnStart()
        {
        }

        /// <summary>
        /// 响应接受，隐藏加载图标.
        /// </summary>
        public void OnEnd()
        {
        }

        /// <summary>
        /// 外部接口成功时候数据响应.
        /// </summary>
        /// <param name="rsp">返回结果.</param>
        public void OnSuccess(GetOtherQuestionListRsp rsp)
        {
        }

        /// <summary>
        /// 服务器通讯失败.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        public void OnFailed(MsgInfo msgInfos)
        {
        }
        #endregion
    }
}
