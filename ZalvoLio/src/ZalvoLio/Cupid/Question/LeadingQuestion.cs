namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.DataPresentation;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;
    
    /// <summary>
    /// 用于显示首推问题.
    /// </summary>
    public class LeadingQuestion : ListItemView
	{
        /// <summary>
        /// 问题标题.
        /// </summary>
		public UILabel title;

        /// <summary>
        /// 回答问题按钮.
        /// </summary>
		public ButtonBehaviour answerBtn;
		
        /// <summary>
        /// 问题组数据.
        /// </summary>
		private QuestionGroupData questionGroupData;

        /// <summary>
        /// Syncs the with data context.
        /// </summary>
        /// <param name="dataContext">Data context.</param>
        protected internal override void SyncWithDataContext(object dataContext)
        {
        }

        /// <summary>
        /// Raises the answer button click event.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void OnAnswerButtonClick(object obj)
        {
        }
	}
}
