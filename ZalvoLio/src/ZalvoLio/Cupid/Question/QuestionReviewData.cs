namespace ZalvoLio.Cupid.Question {
    /// <summary>
    /// 问题回顾的数据.
    /// </summary>
    public class QuestionReviewData
    {
        /// <summary>
        /// 问题全局Id.
        /// </summary>
        public int questionId;

        /// <summary>
        /// 问题标题.
        /// </summary>
        public string questionTitle;

        /// <summary>
        /// 问题图片Url.
        /// </summary>
        public string questionUrl;

        /// <summary>
        /// 对方的问题选项.
        /// </summary>
        public string othersQuestionChoice;

        /// <summary>
        /// 对方问题详细答案.
        /// </summary>
        public string othersQuestionDetail;

        /// <summary>
        /// 自己的选项.
        /// </summary>
        public string myQuestionChoice;

        /// <summary>
        /// 自己问题的详细选项.
        /// </summary>
        public string myQuestionDetail;
    }
}
