namespace ZalvoLio.Cupid.Question {
    using System.Collections;
    using System.Collections.Generic;
    using ZalvoLio.Cupid;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Common.UI;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.Cupid.Question;
    using ZalvoLio.DataPresentation;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;
    using ProtocolVenus = global::ZalvoLio.Protocol.Venus;
    
    /// <summary>
    /// 用于显示问题回顾，问题回顾的时候，需要传入问题AnswerQuestionData，还有服务器的响应结果。
    /// </summary>
    public class QuestionReviewList : Controller
    {
        /// <summary>
        /// The first heart sprite.
        /// </summary>
        public UISprite firstHeartSprite;

        /// <summary>
        /// The second heart sprite.
        /// </summary>
        public UISprite secondHeartSprite;

        /// <summary>
        /// The third heart sprite.
        /// </summary>
        public UISprite thirdHeartSprite;

        /// <summary>
        /// The question review table.
        /// </summary>
        public UITable questionReviewTable;

        /// <summary>
        /// The fourth row table.
        /// </summary>
        public UITable FourthRowTable;

        /// <summary>
        /// The first row label.
        /// </summary>
        public UILabel firstRowLabel;

        /// <summary>
        /// The first row.
        /// </summary>
        public GameObject FirstRow;

        /// <summary>
        /// The second row.
        /// </summary>
        public GameObject SecondRow;

        /// <summary>
        /// The fourth row.
        /// </summary>
        public GameObject FourthRow;

        /// <summary>
        /// The confirm button.
        /// </summary>
        public ButtonBehaviour confirmButton;

        /// <summary>
        /// The question review card.
        /// </summary>
        private GameObject questionReviewCard;

        /// <summary>
        /// 问题组ID.
        /// </summary>
        private uint groupID;

        /// <summary>
        /// 对方的ID.
        /// </summary>
        private ulong otherInnerID;

        /// <summary>
        /// The answer analysis control.
        /// </summary>
        private GameObject answerAnalysisControl;

        /// <summary>
        /// 回答问题的数据.
        /// </summary>
        private AnswerQuestionData answerQuestionData;

        /// <summary>
        /// 组列表.
        /// </summary>
        private List<GameObject> gameObjectList = new List<GameObject>();

        /// <summary>
        /// 匹配问题的情绪.
        /// </summary>
        private static Dictionary<string, int> sMatchQuestionTags;

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// Awake this instance.
        /// </summary>
        private void Awake()
        {
        }

        /// <summary>
        /// Raises the resume event.
        /// </summary>
        /// <param name="data">Data.</param>
        public override void OnResume(Hashtable data)
        {
        }

        /// <summary>
        /// 加载匹配结果.
        /// </summary>
        /// <param name="response">响应结果.</param>
        private void LoadMatchResult(SubmitAtOtherRsp response)
        {
        }

        /// <summary>
        /// 重新进行布局.
        /// </summary>
        private void SelfRepostion()
        {
        }

        /// <summary>
        /// 确定操作，返回问题Home界面.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void Confirm(object obj)
        {
        }

        /// <summary>
        /// 启动显示器，显示器显示之前需要传入问题的全局ID，本次请求的服务器响应.
        /// </summary>
        /// <param name="answerQuestionData">回答问题的数据.</param>
        /// <param name="response">服务器响应结果.</param>
        public static void LaunchQuestionReviewList(AnswerQuestionData answerQuestionData, SubmitAtOtherRsp response, ulong otherInnerID)
        {
        }

        /// <summary>
        /// 设置第一行.
        /// </summary>
        /// <param name="word">Word.</param>
        private void SetupFirstRow(string word)
        {
        }

        /// <summary>
        /// 设置标题.
        /// </summary>
        /// <param name="title">标题.</param>
        private void SetTitleLabel(string title)
        {
        }

        /// <summary>
        /// 设置头像.
        /// </summary>
        /// <param name="score">评价.</param>
        private void SetMatchHeart(int score)
        {
        }

        /// <summary>
        /// Loads the result tags.
        /// </summary>
        /// <param name="tagList">Tag list.</param>
        private void LoadResultTags(List<Tag> tagList)
        {
        }

        /// <summary>
        /// 加载结果时钟.
        /// </summary>
        /// <param name="response">Response.</param>
        private void LoadResultClock(SubmitAtOtherRsp response)
        {
        }

        /// <summary>
        /// 创建题目列表.
        /// </summary>
        /// <param name="answerQuestionData">Answer question data.</param>
        /// <param name="response">Response.</param>
        private void CreateQuestionReivewList(AnswerQuestionData answerQuestionData, SubmitAtOtherRsp response)
        {
        }

        /// <summary>
        /// 删除上一次的信息.
        /// </summary>
        private void RemovePreviousInfo()
        {
        }

        /// <summary>
        /// 消除已有的对象.
        /// </summary>
        private void ClearGameObject()
        {
        }

        /// <summary>
        /// 测试布局.
        /// </summary>
        private void TestLayout()
        {
        }

        /// <summary>
        /// 初始化时钟.
        /// </summary>
        private void SetupClock()
        {
        }

        /// <summary>
        /// 初始化问题列表.
        /// </summary>
        private void SetupQuestionList()
        {
        }

        private void RefreshLayout()
        {
        }
    }
}
