namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.Cupid.Common.UI;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 问题回顾中的单个问题.
    /// </summary>
    public class QuestionReview : MonoBehaviour
    {
        /// <summary>
        /// 问题详情.
        /// </summary>
        public UILabel questionDetail;

        /// <summary>
        /// 对方的标签.
        /// </summary>
        public UILabel othersLabel;

        /// <summary>
        /// 对方的答案标签.
        /// </summary>
        public UILabel othersAnswerLabel;

        /// <summary>
        /// 对方的详细答案.
        /// </summary>
        public UILabel othersAnswerDetail;

        /// <summary>
        /// 自己的标签.
        /// </summary>
        public UILabel myLabel;

        /// <summary>
        /// 自己的答案标签.
        /// </summary>
        public UILabel myAnswerLabel;

        /// <summary>
        /// 自己的详细答案.
        /// </summary>
        public UILabel myAnswerDetail;

        /// <summary>
        /// 问题回顾的数据.
        /// </summary>
        public QuestionReviewData questionReviewData;

        /// <summary>
        /// 问题序号.
        /// </summary>
        public string questionIndex;

        /// <summary>
        /// 转换后的问题序号.
        /// </summary>
        public string convertedQuestionIndex;

        /// <summary>
        /// 问题标题.
        /// </summary>
        public string questionTitle;

        /// <summary>
        /// 自己的答案.
        /// </summary>
        public string myAnswer;

        /// <summary>
        /// 对方的答案.
        /// </summary>
        public string othersAnswer;

        /// <summary>
        /// 用于读取图片.
        /// </summary>
        public UIAutoLoadTexture loadTexture;

        /// <summary>
        /// 用于装载问题配图.
        /// </summary>
        public GameObject picContainer;

        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <value>问题回顾的数据.</value>
        public QuestionReviewData data
        {
            set
            {
            }
        }

        /// <summary>
        /// 显示问题.
        /// </summary>
        /// <param name="convertedQuestionIndex">转换后的问题序号.</param>
        /// <param name="title">问题标题.</param>
        public void DisplayQuestion(string convertedQuestionIndex, string title)
        {
        }

        /// <summary>
        /// 显示答案的颜色.
        /// </summary>
        /// <param name="myAnswer">自己的答案.</param>
        /// <param name="othersAnswer">对方的答案.</param>
        public void DisplayColorOfAnswers(string myAnswer, string othersAnswer)
        {
        }
    }
}
