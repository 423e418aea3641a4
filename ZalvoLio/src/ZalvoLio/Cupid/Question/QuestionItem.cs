namespace ZalvoLio.Cupid.Question {
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Common.UI;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus.Data;
    using ZalvoLio.UnityNetwork;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 个期问题项目.
    /// </summary>
    /// <remarks>
    /// 这个有多种状态，用于个人回顾问题展示，回答问题展示.
    /// </remarks>
    public class QuestionItem : MonoBehaviour
	{
        /// <summary>
        /// 问题的标题.
        /// </summary>
        public UILabel questionTitle;
		
        /// <summary>
        /// 回答配图，绿彩绿叉图.
        /// </summary>
		public UISprite answeredResultContainer;

        /// <summary>
        /// 用于显示对和错的标签.
        /// </summary>
		public UILabel answeredResult = null;
		
        /// <summary>
        /// 自己的选项表.
        /// </summary>
		public UITable answeredTable = null;
		
        /// <summary>
        /// 答案标签列表.
        /// </summary>
		public List<UILabel> answeredLabelList = new List<UILabel>();
		
        /// <summary>
        /// 当选项被选中的时候激发的事件.
        /// </summary>
		public OnQuestionItemEvent onQuestionClickEvent;

        /// <summary>
        /// 被回答的第一项点击的时候触发的点击事件.
        /// </summary>
		public ButtonBehaviour answerOneButtonBehaviour;
		
        /// <summary>
        /// 被回答的第二项点击的时候触发的点击事件.
        /// </summary>
		public ButtonBehaviour answerTwoButtonBehaviour;
		
        /// <summary>
        /// 被回答的第三项次点击的时候触发的点击事件.
        /// </summary>
		public ButtonBehaviour answerThreeButtonBehaviour;
		
        /// <summary>
        /// 被回答的第四项点击的时候触发的点击事件.
        /// </summary>
		public ButtonBehaviour answerFourButtonBehaviour;
		
        /// <summary>
        /// 这个项目需要显示的数据.
        /// </summary>
		public AnswerQuestionItem answerQuestionItem;
		
        /// <summary>
        /// 问题的GameObject.
        /// </summary>
		private GameObject questionItemGameObject;

        /// <summary>
        /// 用于读取图片.
        /// </summary>
        public UIAutoLoadTexture loadTexture;

        /// <summary>
        /// 用于装载问题配图.
        /// </summary>
        public GameObject picContainer;
		
        /// <summary>
        /// Awake this instance.
        /// </summary>
		private void Awake()
		{
		}

        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <value>Value.</value>
		public AnswerQuestionItem data
		{
			set
			{
			}
		}
		
        /// <summary>
        /// Sets up answered list data.
        /// </summary>
        /// <param name="value">数据.</param>
		private void SetUpAnsweredListData(AnswerQuestionItem value)
		{
		}
		
        /// <summary>
        /// 隐藏选项列表.
        /// </summary>
		public void HideAnsweredTable()
		{
		}
		
        /// <summary>
        /// 显示选项列表.
        /// </summary>
		public void ShowAnsweredTable()
		{
		}

        /// <summary>
        /// 隐藏或显示问题配图.
        /// </summary>
        private void NotifyPicLayoutUpdated(bool isHide)
        {
        }

        /// <summary>
        /// 通知组件重新布局.
        /// </summary>
        private void NotifyLayoutUpdated()
        {
        }
		
        /// <summary>
        /// 问题标题被点击的时候调用.
        /// </summary>
		public void OnTitleClick()
		{
		}
		
        /// <summary>
        /// The answer table click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
		public void OnAnsweredItemOneClick(object sender)
		{
		}
		
        /// <summary>
        /// The answer table click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
		public void OnAnsweredItemTwoClick(object sender)
		{
		}
		
        /// <summary>
        /// The answer table click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
		public void OnAnsweredItemThreeClick(object sender)
		{
		}
		
        /// <summary>
        /// The answer table click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
		public void OnAnsweredItemFourClick(object sender)
		{
		}

        /// <summary>
        /// 已经回到按钮的响应处理.
        /// </summary>
        /// <param name="index">按钮下标.</param>
		private void OnAnsweredItemClick(int index)
		{
		}

        /// <summary>
        /// 更新选项的颜色.
        /// </summary>
        /// <param name="index">Index.</param>
		private void UpdateAnsweredItemColor(int index)
		{
		}

        /// <summary>
        /// 恢复问题图片.
        /// </summary>
        private void RestoreQuestionPic()
        {
        }
	}
}
