namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.Cupid.Common.UI;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus.Data;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;
    
    /// <summary>
    /// 客户端自己和服务器都回答过的问题，.
    /// </summary>
    public class BothAnsweredQuestion : MonoBehaviour
	{
        /// <summary>
        /// 匹配问题.
        /// </summary>
	    public UILabel question;

        /// <summary>
        /// 对方回答的结果.
        /// </summary>
		public UILabel otherAnswer;

        /// <summary>
        /// 自己的结果.
        /// </summary>
		public UILabel ownAnswer;

        /// <summary>
        /// 分割线.
        /// </summary>
		public UISprite line;

        /// <summary>
        /// 问题配图的容器.
        /// </summary>
        public GameObject picContainer;

        public UIAutoLoadTexture loadTexture;

        /// <summary>
        /// The question data.
        /// </summary>
		private QuestionItemData questionData;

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
        /// Init the specified data and isLast.
        /// </summary>
        /// <param name="data">问题.</param>
        /// <param name="isLast">是否是最后一个，根据是不是最后一个来绘制.</param>
        public void Init(QuestionItemData data, bool isLast)
        {
        }

        /// <summary>
        /// Sets the pic container hide.
        /// </summary>
        /// <param name="isHide">是否是隐藏图片.</param>
        public void setPicContainerHide(bool isHide)
        {
        }

        /// <summary>
        /// Sets the color of the label.
        /// </summary>
        /// <param name="label">Label.</param>
        private void setLabelColor(UILabel label)
        {
        }
    }
}

namespace ZalvoLio
{
    using ZalvoLio.DataPresentation;

    /// <summary>
    /// 回答完所有的问题
    /// </summary>
    public class FinishAllQuestionGroup : ListItemView
    {
        /// <summary>
        /// Syncs the with data context.
        /// </summary>
        /// <param name="dataContext">Data context.</param>
        protected internal override void SyncWithDataContext(object dataContext)
        {
        }
    }

}
