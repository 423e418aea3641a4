/*
 * A chat list item for photo messages. It holds an async image view with a placeholder texture, a
 * click area, a timeout button and a progress view with its text label. It also keeps the original
 * photo URL and an image listener. Upload callbacks for success, failure and progress sit next to
 * the send callbacks. OnNetEvent uses the (sender, args) event shape with ConnectNetEventArgs.
 */
using System;
using UnityEngine;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatPhotoPanel:BaseChatItem
	{
		//头像
		public AvatarImageView PlayerIcon;
		//小花头像
		public Texture2D SeviceHeadIcon;
		public AsyncImageView SendPic;
		public Texture2D FaildTexture;//占位图片
		public ButtonBehaviour picClickArea;//点击调入图片详情
		public UIButton userIcon;
		public UILabel timeDesc;
		public ButtonBehaviour TimeOut;
		public GameObject progressView;//加载视图
		/// <summary>
		/// No access modifier, so by C# default this field is private, like those marked private
		/// below it.
		/// </summary>
		string mPhotoUrl;//原始图片路径
		private bool isSelf;
		private MessageItem messageItem;//背景图对象
		private UILabel progressText;//上传进度文本
		private AsyncImageListener chatPhotoAsyncImageListener;//查看图片
		
		private void Awake()
		{
		}
		private void OnDestroy()
		{
		}
		protected internal override void SyncWithDataContext(object dataContext)
		{
		}
		private void OnResendMsg(System.Object obj)
		{
		}
		private void OnUploadSuccess(System.Object[] param)
		{
		}
		private void OnUploadFail(System.Object[] param)
		{
		}
		
		private void OnUploadProgress(System.Object[] uploadParams)
		{
		}
		
		private void OnSendSuccess(System.Object[] param)
		{
		}
		
		private void OnSendFaild(System.Object[] param)
		{
		}
		
		/// <summary>
		/// Unlike the object[] upload and send callbacks, this matches an event handler taking a
		/// sender and ConnectNetEventArgs.
		/// </summary>
		private void OnNetEvent(System.Object sender,ConnectNetEventArgs connectNetEventArgs)
		{
		}
		
		public void OpenImageViewer(System.Object obj)
		{
		}
		
		private void DisplayTimeOut(bool flag)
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
