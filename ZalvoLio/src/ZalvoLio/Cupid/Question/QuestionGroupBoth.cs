namespace ZalvoLio.Cupid.Question {
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.DataPresentation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Layout;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus.Data;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 两个人都回答过的问题组，需要传入对方的Id.
    /// </summary>
    public class QuestionGroupBoth : ListItemView, IRequestDataInterface<GetOtherGroupAnswerRsp>, IRequestDataInterface<GetGroupDetailRsp>
    {
        /// <summary>
        /// 对方的innerId.
        /// </summary>
        private ulong otherPersonId;

        /// <summary>
        /// 问题组数据.
        /// </summary>
        private QuestionGroupData questionsData;

        /// <summary>
        /// 自己的答案.
        /// </summary>
        private List<string> ownerAnswers;

        /// <summary>
        /// 对方的答案.
        /// </summary>
        private List<string> otherAnswers;

        /// <summary>
        /// 是否展开.
        /// </summary>
        private bool isExpanded = false;

        /// <summary>
        /// The gourp list table.
        /// </summary>
        private UITable gourpListTable;

        /// <summary>
        /// 组按钮.
        /// </summary>
        public ButtonBehaviour questionGroupBtn;
        
        /// <summary>
        /// 小组标题.
        /// </summary>
        public UILabel questionGroupTitle;
        
        /// <summary>
        /// 分割线.
        /// </summary>
        public UISprite line;
        
        /// <summary>
        /// 组表.
        /// </summary>
        public LinearLayout groupTable;
        
        /// <summary>
        /// 心形列表，用于显示匹配度.
        /// </summary>
        public List<UISprite> hearts = new List<UISprite>();

        public List<BothAnsweredQuestion> mItem = new List<BothAnsweredQuestion>();
        
        /// <summary>
        /// 问题组数据setter.
        /// </summary>
        /// <value>The questions data.</value>
        public QuestionGroupData QuestionsData
        {
            set
            {
            }
        }

        /// <summary>
        /// Syncs the with data context.
        /// </summary>
        /// <param name="dataContext">Data context.</param>
        protected internal override void SyncWithDataContext(object dataContext)
        {
        }
        
        /// <summary>
        /// 初始化.
        /// </summary>
        /// <param name="otherPersonId">对方InnserId.</param>
        /// <param name="questionGroupData">问题组数据.</param>
        /// <param name="isLast">是否是最后一个.</param>
        private void Init(ulong otherPersonId, QuestionGroupData questionGroupData, bool isLast)
        {
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// 问题组按钮响应.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void OnQuestionGroupBtnClick(object obj)
        {
        }

        /// <summary>
        /// 展开窗口显示内容.
        /// </summary>
        public void expand()
        {
        }

        /// <summary>
        /// 收缩窗口.
        /// </summary>
        public void shrink()
        {
        }

        /// <summary>
        /// Creates the both question.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="isLast">If set to <c>true</c> is last.</param>
        private void createBothQuestion(QuestionItemData data, bool isLast)
        {
        }

        /// <summary>
        /// Creates the question group detail.
        /// </summary>
        /// <param name="data">Data.</param>
        private void createQuestionGroupDetail(List<QuestionItemData> data)
        {
        }

        /// <summary>
        /// Sets the match heart.
        /// </summary>
        /// <param name="score">Score.</param>
        private void SetMatchHeart(int score)
        {
        }

        /// <summary>
        /// Shows the loading popup.
        /// </summary>
        private static void ShowLoadingPopup()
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
        /// 响应结束.
        /// </summary>
        public void OnEnd()
        {
        }
        
        /// <summary>
        /// 响应服务器返回响应结果.
        /// </summary>
        /// <param name="rsp">响应结果.</param>
        public void OnSuccess(GetGroupDetailRsp rsp)
        {
        }
        
        /// <summary>
        /// 响应匹配问题.
        /// </summary>
        /// <param name="rsp">响应结果.</param>
        public void OnSuccess(GetOtherGroupAnswerRsp rsp)
        {
        }
        #endregion

        /// <summary>
        /// 响应服务器返回失败结果.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        public void OnFailed(MsgInfo msgInfos)
        {
        }
    }
}
