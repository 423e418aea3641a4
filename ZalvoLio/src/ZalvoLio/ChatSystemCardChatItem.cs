/*
 * A chat list item for a card-style message. It uses separate FlowLayouts for the title and the
 * content, and label, sprite and emoji templates to fill them. It also has a thumbnail image, an
 * avatar and a time label. Bubble clicks go through OnClickBubble, and callers register a single
 * OnBubbleClick handler through SetOnBubbleClick.
 */
using System.Collections;
using UnityEngine;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Layouting;

namespace ZalvoLio
{
	public class ChatSystemCardChatItem:BaseChatItem
	{
		public AvatarImageView PlayerIcon;
		public AsyncImageView ThumbIcon;
		public Texture2D SeviceHeadIcon;
		public UILabel TitleTemplate;
		public UILabel ContentTemplate;
		public UISprite SpriteTemplate;
		public UISprite EmojiTemplate;
		public UIButton userIcon;
		public ButtonBehaviour bubbleButtonBehaviour;
		public FlowLayout titleFlowLayout;
		public FlowLayout contentFlowLayout;
		public UILabel timeDesc;
		private MessageItem messageItem;
		private string schemeUrl;
		private bool isSelf;
		
		/// <summary>
		/// 绘制缩略图
		/// </summary>
		void Start()
		{
		
		}
		
		/// <summary>
		/// 同步数据
		/// </summary>
		/// <param name='dataContext'>
		/// Data context.
		/// </param>
		protected internal override void SyncWithDataContext(object dataContext)
		{
		}

		
		/// <summary>
		/// 设置小花头像
		/// </summary>
		/// <param name='url'>
		/// URL.
		/// </param>
		private void SetPortrait(string url)
		{
		}
		
		/// <summary>
		/// Subscribers get the bubble's data as an untyped Hashtable, so its keys and value types
		/// must be agreed between sender and handler.
		/// </summary>
		public delegate void OnBubbleClick(Hashtable data);
		
		/// <summary>
		/// Holds one delegate rather than a list of them, and it is null by default.
		/// </summary>
		private OnBubbleClick _onBubbleClick;
		public void SetOnBubbleClick(OnBubbleClick onBubbleClick)
		{
		}

		private void OnClickBubble(object obj)
		{
		}
		
		private void _doInitData()
		{
		}
		/// <summary>
		/// Takes the whole AllUserInfo object rather than a URL string, unlike SetPortrait.
		/// </summary>
		private void _doUpdatePortrait(AllUserInfo allUserInfo)
		{
		}
	}
}
