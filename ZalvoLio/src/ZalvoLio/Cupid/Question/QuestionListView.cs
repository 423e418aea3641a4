namespace ZalvoLio.Cupid.Question {
    using System;
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.Cupid.Question;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Layout;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus;
    using ZalvoLio.Venus.Data;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Navigation;
    using ZalvoLio.Net;
    using ZalvoLio.Cupid.Network.Request;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 问题列表.
    /// </summary>
    public class QuestionListView : MonoBehaviour, IRequestDataInterface<GetOwnerQuestionListRsp>, IRequestDataInterface<GetRandomQuestionRsp>
    {
        /// <summary>
        /// 问题组布局.
        /// </summary>
        public LinearLayout questionGroupList;

        /// <summary>
        /// 问题列表为空的时候的提示条.
        /// </summary>
        public UILabel reminderWidget;

        /// <summary>
        /// 用于重新定位.
        /// </summary>
        public UIScrollView scrollView;

        /// <summary>
        /// The container.
        /// </summary>
        public GameObject container;

        /// <summary>
        /// 随机问题组.
        /// </summary>
        private QuestionGroupData randomQuestionGroupData;

        /// <summary>
        /// 回答过的问题数量.
        /// </summary>
        private int numAnswered;

        /// <summary>
        /// 回答过的问题列表.
        /// </summary>
        private List<QuestionGroupData> questionGroupsAnswered = new List<QuestionGroupData>();

        /// <summary>
        /// 加载界面.
        /// </summary>
        private GameObject loadingView = null;

        /// <summary>
        /// 首推问题.
        /// </summary>
        private GameObject leadingQuestion;

        /// <summary>
        /// 回答过的问题的数量.
        /// </summary>
        private GameObject answerCountLabel;

        /// <summary>
        /// 加载更多问题的按扭对象.
        /// </summary>
        private GameObject loadMoreButtonObject;

        /// <summary>
        /// 完成问题时候，隐藏loadMoreButtonObject，显示finishBannerObject.
        /// </summary>
        private GameObject finishBannerObject;

        /// <summary>
        /// 问题开始处.
        /// </summary>
        private int beginIndex = 0;

        /// <summary>
        /// 加载更多问题的按扭.
        /// </summary>
        private ButtonBehaviour loadMoreButton;

        /// <summary>
        /// 当前活动的问题组.
        /// </summary>
        private QuestionGroup activeQuestionGroup = null;

        /// <summary>
        /// 回答问题完成的事件处理.
        /// </summary>
        private AnswerQuestionFinishEventHandler onAnswerQuestionFinishEventHandler;

        /// <summary>
        /// The previous number answered question.
        /// </summary>
        private int previousNumberAnsweredQuestion = -1;

        #region QuestionGroupsAnswered Setter And Getter
        /// <summary>
        /// 激活的问题组.
        /// </summary>
        /// <value>The active question group.</value>
        public QuestionGroup ActiveQuestionGroup
        {
            set
            {
            }
        }

        /// <summary>
        /// 回答过的问题数据.
        /// </summary>
        /// <value>The question groups answered.</value>
        public List<QuestionGroupData> QuestionGroupsAnswered
        {
            set
            {
            }
        }
        #endregion

        /// <summary>
        /// 根据最上面的问题组设置滚动位置.
        /// </summary>
        /// <param name="topQuestionGroup">最上面的问题组.</param>
        private void setScrollPosition(QuestionGroup topQuestionGroup)
        {
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// Restarts paging from the first group. Any earlier load-more button or finish banner is
        /// removed first, so only one footer exists after the reload.
        /// </summary>
        public void Init() {
            beginIndex = 0;
            ClearLoadMoreButton();
            // repopulate questions
            var answerList = UserInfoManager.Instance.OwnerUserInfo.userExtendInfo.answerList; // 已经回答过的问题.
            // Below 5 answers, and outside review mode, a scene message is sent carrying the
            // answer list. The list request below is still made either way.
            if (answerList.answerCount < 5 && !DataConfigCenter.IsAppleReview) {
                ZalvoLio.Net.MsgDispatcher.SendMessage(SceneConstant.SCENE_RESPONSE_NEW_QUESTION, new ResponseNewQuestionData(answerList));
            }

            GetOwnerQuestionListReq req = new GetOwnerQuestionListReq();
            // Asks for one group starting at beginIndex, with up to 5 questions in it.
            req.begin_index = beginIndex;
            req.end_index = beginIndex + 1;
            // beginIndex now points past the requested group, so the next page request continues
            // from 1.
            beginIndex += 1;
            var requestHelper = new TMRequestHelper<GetOwnerQuestionListReq, GetOwnerQuestionListRsp>();
            // Responses come back through this object's IRequestDataInterface callbacks.
            requestHelper.Request(req, this);
        }

        #region AnswerQuestionBtn
        /// <summary>
        /// 回答按扭.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void AnswerQuestionBtnBehavior(object obj)
        {
        }
        #endregion

        /// <summary>
        /// 创建问题组.
        /// </summary>
        /// <param name="questionGroups">问题组.</param>
        private void createQuestionGroups(List<QuestionGroupData> questionGroups)
        {
        }
        
        /// <summary>
        /// 创建问题组
        /// </summary>
        /// <param name="data">问题组数据.</param>
        /// <param name="isLast">是否是最后一个问题组.</param>
        private void createQuestionGroup(QuestionGroupData data, bool isLast)
        {
        }

        /// <summary>
        /// 显示加载等待页面.
        /// </summary>
        private void ShowLoadingPopup()
        {
        }

        /// <summary>
        /// 消除加载页面.
        /// </summary>
        private void ClearLoadingPopup()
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
        public void OnSuccess(GetRandomQuestionRsp rsp)
        {
        }
        
        /// <summary>
        /// 成功返回问题列表.
        /// </summary>
        /// <param name="rsp">服务器返回结果.</param>
        public void OnSuccess(GetOwnerQuestionListRsp rsp)
        {
            CreatQuestionList(rsp);
        }

        /// <summary>
        /// 问题请求出错.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        public void OnFailed(MsgInfo msgInfos)
        {
        }
        #endregion

        /// <summary>
        /// Creats the question list.
        /// </summary>
        /// <param name="rsp">Rsp.</param>
        private void CreatQuestionList(GetOwnerQuestionListRsp rsp)
        {
            foreach (QuestionGroupBase group in rsp.group_base_list)
                questionGroupsAnswered.Add(new QuestionGroupData { questionGroupId = group.id, questionGroupTitle = group.name, questionGroupType = group.type });
            // 问题列表为空的时候的提示条.
            reminderWidget.gameObject.SetActive(questionGroupsAnswered.Count == 0);
            createQuestionGroups(questionGroupsAnswered);
        }

        /// <summary>
        /// Setups the more button.
        /// </summary>
        private void SetupMoreButton()
        {
        }

        /// <summary>
        /// 前往更多问题:为什么会跳转到推荐页，原因是用户想看更多的问题，这个是对伪随机问题的补充.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void LoadMoreQuestions(object obj)
        {
        }

        /// <summary>
        /// Clears the load more button.
        /// </summary>
        private void ClearLoadMoreButton() {
            // Both footer objects are optional; each is destroyed only if it exists.
            if (loadMoreButtonObject != null) Destroy(loadMoreButtonObject);
            if (finishBannerObject != null) Destroy(finishBannerObject);
        }

        ///<summary>
        ///完成问题时候，不显示更多问题，而是显示完成问题的banner.
        ///</summary>
        private void OnQuestionFinish(System.Object sender, System.EventArgs eventArgs)
        {   
            // On finish the load-more button is replaced by the finish banner, so the two are
            // never shown together.
            if (loadMoreButtonObject != null) Destroy(loadMoreButtonObject);
            finishBannerObject = Instantiate(Resources.Load("Prefabs/FinishQuestionBanner")) as GameObject;
            // The banner is parented into the layout so the layout's reposition covers it.
            finishBannerObject.transform.parent = questionGroupList.transform;
            finishBannerObject.layer = gameObject.layer;
            // SetLayer applies the layer to all children too, which NGUI needs for the banner's
            // widgets to be rendered and hit by the same camera.
            NGUITools.SetLayer(finishBannerObject, gameObject.layer);
            // Adds a collider sized to the banner's widgets so it can receive input.
            NGUITools.AddWidgetCollider(finishBannerObject);
            // Reparenting can leave a non-unit scale; it is reset to match the list.
            finishBannerObject.transform.localScale = Vector3.one;
            questionGroupList.orientation = LinearLayout.Orientation.Vertical;
            // The layout waits 2 frames before updating, giving the new banner's widgets time to
            // get their sizes.
            questionGroupList.delayUpdateByFrames = 2;
            // With no active group recorded, the nearest QuestionGroup above this object, if any,
            // is used.
            if (activeQuestionGroup == null) {
                activeQuestionGroup = NGUITools.FindInParents<QuestionGroup>(gameObject);
            }
            // This handler runs on every later reposition of the list, not just the one caused by
            // the banner.
            questionGroupList.reposition += (method) => {
                //判断是否要自动滚动问题列表到具体问题
                if (activeQuestionGroup != null) {
                    // Scrolling happens only when a child was added, not on other layout methods.
                    if (method == LinearLayout.Method.AddChild) 
                    {
                        // Bounds clamping is turned off so the move below is not cut short, then
                        // turned back on.
                        scrollView.RestrictWithinBounds(false, false, true);
                        //调用ftl滚动
                        scrollView.MoveRelative(new Vector3(0f, -activeQuestionGroup.transform.localPosition.y, 0f));
                        // Clamping is restored after the move so the view snaps back inside the
                        // content.
                        scrollView.RestrictWithinBounds(true, false, true);
                    }
                    // The target is cleared after one use, so later additions go to the else
                    // branch and reset the scroll.
                    activeQuestionGroup = null;
                }
                //自动复位地图位置到起点
                else if (method == LinearLayout.Method.AddChild && scrollView != null) 
                {
                    // With no group to focus, added children bring the view back to its start
                    // position.
                    scrollView.ResetPosition();
                }
            };
        }

        /// <summary>
        /// Raises the enable event.
        /// </summary>
        private void OnEnable()
        {
        }
    }
}
