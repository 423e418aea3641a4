using System;
using System.Collections;
using UnityEngine;
using ZalvoLio.Cupid.Chat;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.Data;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid.ChatUI
{
	/// <summary>
	/// Chat page. It also implements ISendMsgRequestResult, so send results are delivered to
	/// OnSendSuccess and OnSendFailed.
	/// </summary>
	public class ChatUIController :Page ,ISendMsgRequestResult
	{
		public GameObject chatFlowerTutorialPrefab;//爱心教程预设
		
		public Page ActivityPage;
		
		public GameObject flowerNotEnoughDialog;
		
		public ChatListView listView;    ///主界面中的分割界面

		public GameObject animate99Prefab;//特效预设

		public GameObject fontSizeFeedback;
		public AnimationCurve fontSizeCurve;
		
		/// <summary>
		/// Reset to 0 when a press starts. It accumulates for as long as the press lasts.
		/// </summary>
		protected float mPressedTime = 0; // 长按时间
		protected float mCurFontSize = 0; // 当前字体大小
		protected bool mIsPressBegan = false;
		
		private Person m_chatData;      //当前用户信息
		
		private ChatParams chatParams;
		
		private MessageUpdateEventHandler messageUpdateEventHandler;
		
		private bool mIsSpread = false;      //表情包菜单是否展开
		private DateTime m_preTimeStamp;   //消息时间戳
		private DateTime m_lastTimeStamp;
		
		private ToolbarController toolbarController;		//用于显示录音图标

		private bool isOnCreated = false;
		
		private bool isAutoMessageSended;
		
		/// <summary>
		/// Time of the last error tip, stored as a double.
		/// </summary>
		private double lastErrorTipTimeStamp;
		
		private void Awake()
		{
		}
		
		/// <summary>
		/// Static, so it can be called without a page instance. The message item is passed in
		/// explicitly.
		/// </summary>
		public static void UploadBurnedPic(string localUrl, bool createFakeItem, MessageItem messageItem)
		{
		}
		
		public static void UploadPic(string localUrl, bool createFakeItem, MessageItem messageItem)
		{
		}
		
		public void ScrollToBottom()
		{
		}
		
		/// <summary>
		/// 当消息更新时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eventArgs"></param>
		private void OnMessageUpdated(object sender, MessageUpdateEventArgs eventArgs)
		{
		}
		
		/// <summary>
		/// 选择照片
		/// </summary>
		/// <param name="param"></param>
		private void OnSelectPhoto(System.Object[] param)
		{
		}
		
		/// <summary>
		/// 发送图片
		/// </summary>
		/// <param name="param"></param>
		private void OnSendPhoto(params System.Object[] param)
		{
		}

		
		/// <summary>
		/// 发送消息
		/// </summary>
		/// <param name="param">sendmsg</param>
		private void OnSendMessage(params System.Object[] param)
		{
		}
		
		/// <summary>
		/// 进行发送爱心的操作
		/// </summary>
		/// <param name="param">发送消息体</param>
		private void OnSendFlower(params System.Object[] param)
		{
		}
		
		/// <summary>
		/// 发送爱心完成回调
		/// </summary>
		/// <param name="param"></param>
		private void OnSendFlowerComplete(params System.Object[] param)
		{
		}
		
		/// <summary>
		/// 接到爱心，完成后
		/// </summary>
		/// <param name="param"></param>
		private void OnReceiveFlowerComplete(params System.Object[] param)
		{
		}
		
		/// <summary>
		/// 通知接收爱心
		/// </summary>
		/// <param name="param"></param>
		private void OnInformReceiveFlower(params System.Object[] param)
		{
		}

		
		/// <summary>
		/// 查看大图
		/// </summary>
		/// <param name="param"></param>
		private void OnOpenImageViewer(params System.Object[] param)
		{
		}

		/// <summary>
		/// 发送提问接受回调
		/// </summary>
		/// <param name="param"></param>
		private void OnSendTruthOrBraveComplete(params System.Object[] param)
		{
		}

		
		private void OnSendTruthOrBraveAnswer(params System.Object[] param)
		{
		}
		
		/// <summary>
		///  更新界面消息信息
		/// </summary>
		/// <param name="updateItem"></param>
		/// <param name="newId"></param>
		private void UpdateListViewDataByTid(MessageItem updateItem, UInt64 newId = 0)
		{
		}

		/// <summary>
		/// 跳转兑换表情界面
		/// </summary>
		///
		private void GotoStore()
		{
		}

		private void GotoStoreRedeemPoints()
		{
		}
		
		/// <summary>
		/// 检查秘书自动回复
		/// </summary>
		private void CheckSecretaryAutoReply(MessageItem messageItem)
		{
		}
		
		
		
		/// <summary>
		/// 1.初始化Chat信息
		/// 2.初始化数据
		/// 3.监听响应事件
		/// </summary>
		private void InitChatData()
		{
		}
		
		private void DoInitData()
		{
		}

		private void OnMessageBubbleClick(Hashtable data)
		{
		}
		
		private void OnCreated()
		{
		}
		
		public override void ShiftIn()
		{
		}
		
		public override void Pause()
		{
		}
		
		/// <summary>
		/// 图片发送成功
		/// </summary>
		/// <param name="messageItem"></param>
		public void OnSendSuccess(MessageItem messageItem)
		{
		}
		
		/// <summary>
		/// 文本消息发送失败
		/// </summary>
		/// <param name="messageItem"></param>
		public void OnSendFailed(MessageItem messageItem)
		{
		}
		
		private void CreateChatTips(string message)
		{
		}
		private void ShowTutorial()
		{
		}
		
		private void KeyBoardLongPressBegan(object sender, EventArgs envEventArgs)
		{
		}
		
		private void KeyBoardLongPressEnd(object sender, EventArgs envEventArgs)
		{
		}
		
		private void KeyBoardLongPressCancelled(object sender, EventArgs envEventArgs)
		{
		}
		
		private void Update()
		{
		}
	}
}
