namespace ZalvoLio.Cupid.Question {
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.DataPresentation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Layout;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus.Data;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 问题组.
    /// </summary>
    public class QuestionGroup : ListItemView, IRequestDataInterface<GetOwnerGroupAnswerRsp>, IRequestDataInterface<GetGroupDetailRsp>
    {
        /// <summary>
        /// 问题组数据.
        /// </summary>
        private QuestionGroupData questionsData;

        /// <summary>
        /// 问题组按钮.
        /// </summary>
        public ButtonBehaviour questionGroupBtn;
        
        /// <summary>
        /// 问题组标题.
        /// </summary>
        public UILabel questionGroupTitle;
        
        /// <summary>
        /// 分割线.
        /// </summary>
        public UISprite line;
        
        /// <summary>
        /// 问题组表格.
        /// </summary>
        public LinearLayout questionsTable;

        /// <summary>
        /// Syncs the with data context.
        /// </summary>
        /// <param name="dataContext">Data context.</param>
        protected internal override void SyncWithDataContext(object dataContext)
        {
        }

        #region QuestionsData Setter And Getter
        /// <summary>
        /// 问题数据.
        /// </summary>
        /// <value>The questions data.</value>
        public QuestionGroupData QuestionsData
        {
            set
            {
            }
        }
        #endregion

        /// <summary>
        /// Init the specified questionGroupData and isLast.
        /// </summary>
        /// <param name="questionGroupData">问题档次.</param>
        /// <param name="isLast">是否是最后一个档次.</param>
        public void Init(QuestionGroupData questionGroupData, bool isLast)
        {
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// 点击问题组按钮.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void OnQuestionGroupBtnClick(object obj)
        {
        }

        /// <summary>
        /// 扩展窗口.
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
        /// 创建问题组的详细信息.
        /// </summary>
        /// <param name="data">Data.</param>
        private void createQuestionGroupDetail(List<QuestionItemData> data)
        {
        }

        /// <summary>
        /// Creates the individual question.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="isLast">If set to <c>true</c> is last.</param>
        private void createIndividualQuestion(QuestionItemData data, bool isLast)
        {
        }

        #region IRequestDataInterface implementation
        /// <summary>
        /// Raises the start event.
        /// </summary>
        public void OnStart()
        {
        }

        /// <summary>
        /// Raises the end event.
        /// </summary>
        public void OnEnd()
        {
        }

        /// <summary>
        /// Raises the success event.
        /// </summary>
        /// <param name="rsp">Rsp.</param>
        public void OnSuccess(GetGroupDetailRsp rsp)
        {
        }

        /// <summary>
        /// Raises the success event.
        /// </summary>
        /// <param name="rsp">Rsp.</param>
        public void OnSuccess(GetOwnerGroupAnswerRsp rsp)
        {
        }

        /// <summary>
        /// Raises the failed event.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        public void OnFailed(MsgInfo msgInfos)
        {
        }
        #endregion
    }
}
