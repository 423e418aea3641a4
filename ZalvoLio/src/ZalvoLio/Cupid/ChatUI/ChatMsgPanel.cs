/*
 * A chat list item for text messages. It holds label, sprite and emoji templates, a flow layout,
 * an avatar, a timeout button and a send view. For long presses it holds a ULongPressedListener
 * and a ContentOperationView. HandlerMessageOperation takes an OperationType, next to the private
 * forward, copy and delete methods. The send callbacks take object[] parameter lists.
 */
using System;
using UnityEngine;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Layouting;

namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatMsgPanel:BaseChatItem
	{
		public AvatarImageView PlayerIcon;
		public Texture2D SeviceHeadIcon;
		public UIWidget ChatContainer;
		public UILabel LabelTemplate;
		public UISprite SpriteTemplate;
		public UISprite EmojiTemplate;
		public UIButton userIcon;
		public UILabel timeDesc;
		public GameObject SendView;
		public ButtonBehaviour TimeOut;
		public ULongPressedListener UiLongPressedListener;
		public ContentOperationView ContentOperationView;
		/// <summary>
		/// A float, so a fractional font size can be set.
		/// </summary>
		public float FontSize;
		
		private MessageItem messageItem;
		private FlowLayout flowLayout;
		private bool isSelf;
		
		private void Awake()
		{
		}
		private void HandlerMessageOperation(OperationType operationType)
		{
		}
		private void ForwardsMessage()
		{
		}
		private void CopyMessage()
		{
		}
		private void DeleteMessage()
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
		/// <summary>
		/// Takes a single System.Object, while the send callbacks take object[], so the two kinds
		/// cannot share one delegate type.
		/// </summary>
		private void OnResendMsg(System.Object obj)
		{
		}
		protected internal override void SyncWithDataContext(object dataContext)
		{
		}

		private void _doInitData()
		{
		}
		private void _doUpdateTimeOut(bool yes)
		{
		}
		
		private void OnSelect(bool isSelected)
		{
		}
	}
}
