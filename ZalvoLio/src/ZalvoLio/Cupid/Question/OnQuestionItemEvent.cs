namespace ZalvoLio.Cupid.Question
{
    /// <summary>
    /// 问题回答事件
    /// </summary>
    public interface OnQuestionItemEvent
    {
        /// <summary>
        /// item被点击
        /// </summary>
        /// <param name="questionItem"></param>
        void OnAnsweredItemClick(QuestionItem questionItem);

        /// <summary>
        /// 问题title被点击
        /// </summary>
        /// <param name="questionItem"></param>
        void OnQuestionTitleClick(QuestionItem questionItem);

        /// <summary>
        /// 问题layout更新
        /// </summary>
        void OnQuestionLayoutUpdated();
    }
}
