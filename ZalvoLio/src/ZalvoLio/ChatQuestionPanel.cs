using System;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio
{
	public class ChatQuestionPanel:BaseChatItem
	{
		/// <summary>
		/// These key strings are matched exactly. Both the sender and the reader must use the same
		/// text.
		/// </summary>
		public const string KEY_IS_QUESTION="isQuestion";		// 是否为问题的key
		public const string KEY_HAS_ANSWER="hasAnswer";		// 是否已回答的key
		public const string KEY_CONTENT="content";
		public const string KEY_ANSWER="answer";
		
		public AvatarImageView PlayerIcon;					// 头像
		public Texture2D SeviceHeadIcon;							// 小花头像
		public UIButton userIcon;										//头像按钮
		public UILabel timeDesc;					// 时间描述
		public GameObject userQuestionContainer;			// 纯提问文字的父容器
		public GameObject userAwswerContainer;					// 回答文字和回答问题的父容器
		public UILabel titleLabel;							// 问题标题
		public UILabel contentLabel;					// 问题内容
		public GameObject answerTemplate;							// 回答模版
		public GameObject answerContainer;									//回答按钮容器
		private MessageItem messageItem;						// 数据对象
		private bool isSelf;
		
		/// <summary>
		/// 初始化
		/// </summary>
		private void Awake()
		{
		}
		
		/// <summary>
		/// 纹理更新
		/// </summary>
		/// <param name="dataContext">
		/// A <see cref="System.Object"/>
		/// </param>
		protected internal override void SyncWithDataContext(object dataContext)
		{
		}
		
		/// <summary>
		/// 回答按钮点击回调
		/// </summary>
		/// <param name="obj">
		/// A <see cref="UnityEngine.Object"/>
		/// </param>
		private void OnAnswerClick(UnityEngine.Object obj)
		{
		}

		/// <summary>
		/// 回答问题
		/// </summary>
		/// <param name="answerStr">
		/// A <see cref="System.String"/>
		/// </param>
		private void DoAnswer(string answerStr)
		{
		}
		
		private void _doInitData()
		{
		}
		
		// 单个回答的canven结构
		public class TruthOrBrave
		{
			public string type;
			public string tid;
			public int flower_num;
			public int present_id;
			public int coin_num;
			public string name;
			public string pic_url;
			public TruthOrBraveQuestion question;
		}
	
		// 一个问题的结构
		public class TruthOrBraveQuestion
		{
			public string tid;
			public int id;
			public TruthOrBraveContent content;
		}
	
		// 问题内容
		public class TruthOrBraveContent
		{
			public int id;
			public string content;
			/// <summary>
			/// A list, so a question can carry any number of answers, including none.
			/// </summary>
			public List<string> answer;
		}
	}
}
