namespace ZalvoLio.Cupid.Question {
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Common.UI;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus.Data;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;
    
    /// <summary>
    /// 问题收集界面，回答自己问题时显示自己已经回答的问题.
    /// </summary>
    public class IndividualAnsweredQuestion : MonoBehaviour
	{
        /// <summary>
        /// 问题收集.
        /// </summary>
		private QuestionItemData questionData;

        /// <summary>
        /// 选择题选项.
        /// </summary>
		public UITable answerTable;

        /// <summary>
        /// 问题.
        /// </summary>
		public UILabel question;

        /// <summary>
        /// 选项.
        /// </summary>
		public List<UILabel> answers = new List<UILabel>();

        /// <summary>
        /// 分割线.
        /// </summary>
		public UISprite line;
		
        /// <summary>
        /// 问题表格
        /// </summary>
		private UITable questionTable;

        /// <summary>
        /// The load texture.
        /// </summary>
        public UIAutoLoadTexture loadTexture;

        /// <summary>
        /// 用于装问题配图的container.
        /// </summary>
        public GameObject picContainer;

        /// <summary>
        /// Sets the QuestionData.
        /// </summary>
        /// <value>The QuestionData.</value>
        public QuestionItemData QuestionData
        {
            set
            {
            }
        }

        /// <summary>
        /// UI排版.
        /// </summary>
        private void Reposition()
        {
        }

        /// <summary>
        /// Init the specified data and isLast.
        /// </summary>
        /// <param name="data">数据.</param>
        /// <param name="isLast">是否是最后一个.</param>
        public void Init(QuestionItemData data, bool isLast)
        {
        }

        /// <summary>
        /// Sets the color of the label.
        /// </summary>
        /// <param name="label">Label.</param>
        private void setLabelColor(UILabel label)
        {
        }

        /// <summary>
        /// Restores the question pic.
        /// </summary>
        private void RestoreQuestionPic()
        {
        }
	}
}
