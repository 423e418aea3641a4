/*
 * A chat list item derived from BaseChatItem. It holds scene references for the avatar, the
 * timeout button, the chat container, the send view and the templates. It also keeps per-item
 * state: the message item, a flow layout, a sender flag, a countdown flag and a question flag.
 * SyncWithDataContext overrides the base entry point, which hands over the item's data as a plain
 * object.
 */
using System;
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Layout;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Layouting;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio
{
	public class ChatFlowerPanel:BaseChatItem
	{
		public AvatarImageView PlayerIcon;
		public Texture2D SeviceHeadIcon;
		public ButtonBehaviour TimeOut;
		public UIWidget ChatContainer;
		public UISprite SpriteTemplate;
		public AsyncImageView ImageViewTemplate;
		public GameObject SendView;
		public UIButton userIcon;
		public UILabel timeDesc;
		public GameObject topTips;
		/// <summary>
		/// Width of a single flower, used in the flow layout.
		/// </summary>
		public int flowerWidth;
		public GameObject animate99Prefab;//特效预设
		private MessageItem messageItem;
		private FlowLayout flowLayout;
		private bool isSelf;
		private bool updateCountDownFlag;
		/// <summary>
		/// Set for flowers that carry a question rather than a plain gift.
		/// </summary>
		private bool isQuestionFlower;
		
		private void Awake()
		{
		}
		private void Update()
		{
		}
		private void OnDestroy()
		{
		}

		private void OnSendSuccess(object[] param)
		{
		}
		private void OnSendFaild(object[] param)
		{
		}
		private void OnResendMsg(System.Object obj)
		{
		}
		protected internal override void SyncWithDataContext(object dataContext)
		{
		}

		/// <summary>
		/// isLoop is optional and defaults to false, so a call that passes only flowerNum asks for
		/// a single play.
		/// </summary>
		public void Animate(int flowerNum, bool isLoop = false)
		{
		}
		
		/// <summary>
		/// Static, with the prefab passed in, so it can be called without a panel instance or its
		/// animate99Prefab field.
		/// </summary>
		public static void AnimateScreen(int flowerNum, GameObject prefab)
		{
		}
		
		public void SetTips(string topText)
		{
		}
		
		
		private void _doInitData()
		{
		}
		private void _doUpdateTimeOut(bool yes)
		{
		}
	}
}	
