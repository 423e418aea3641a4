namespace ZalvoLio.Cupid.Question {
    using System.Collections.Generic;
    using ZalvoLio.Protocol.Venus;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 问题收集列表.
    /// </summary>
    public class AnswerQuestionItem : QuestionItemData
    {
        /// <summary>
        /// 是不是显示回答过的答案列表.
        /// </summary>
        public bool showAnsweredTableWhenInit;

        /// <summary>
        /// 可供选择的答案列表.(可能只有2个，可能有四个)
        /// </summary>
        public List<Option> answerShowOptionList = new List<Option>();

        /// <summary>
        /// 问题标题.
        /// </summary>
        public string questionShowTitle = string.Empty;
    }
}
