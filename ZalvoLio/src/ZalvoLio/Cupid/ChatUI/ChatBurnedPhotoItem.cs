using System;
using UnityEngine;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatBurnedPhotoItem:BaseChatItem
	{
		/// <summary>
		/// 头像
		/// </summary>
		public AvatarImageView PlayerIcon;
		
		/// <summary>
		/// 小花头像
		/// </summary>
		public Texture2D SeviceHeadIcon;
		
		/// <summary>
		/// 图片控件
		/// </summary>
		public AsyncImageView SendPic;

		/// <summary>
		/// 发送失败统一图片
		/// </summary>
		public Texture2D FaildTexture;
		
		/// <summary>
		/// 图片控件背景
		/// </summary>
		public ButtonBehaviour picClickArea;
		
		/// <summary>
		/// 头像按钮
		/// </summary>
		public UIButton userIcon;
		
		/// <summary>
		/// 时间描述
		/// </summary>
		public UILabel timeDesc;
		
		/// <summary>
		/// 消息过期按钮
		/// </summary>
		public ButtonBehaviour TimeOut;
		
		/// <summary>
		/// 加载视图
		/// </summary>
		public GameObject progressView;

		
		/// <summary>
		/// 原始图片路径
		/// </summary>
		private string mPhotoUrl;
		
		/// <summary>
		/// 是否自己发出
		/// </summary>
		private bool isSelf;
		
		/// <summary>
		/// 照片消息对象
		/// </summary>
		private MessageItem messageItem;
		
		/// <summary>
		/// 上传进度文本
		/// </summary>
		private UILabel progressText;
		
		public Texture2D NoReadIcon;
		public Texture2D ReadIcon;
		public Page BurnedTipsPage;

		/// <summary>
		/// 查看图片
		/// </summary>
		private AsyncImageListener chatPhotoAsyncImageListener;
		
		/// <summary>
		/// Starts unread. The read state only changes through the read-state update.
		/// </summary>
		private bool mIsRead = false;
		
		/// <summary>
		/// 初始化
		/// </summary>
		private void Awake()
		{
		}
        
		private void OnUpdateReadState(object[] readImageId)
		{
		}
		
		/// <summary>
		/// 销毁
		/// </summary>
		private void OnDestroy()
		{
		}
		
		/// <summary>
		/// 纹理更新
		/// </summary>
		/// <param name="dataContext">
		/// A <see cref="System.Object"/>
		/// </param>
		protected internal override void SyncWithDataContext(System.Object dataContext)
		{
		}

		
		/// <summary>
		/// 消息重发
		/// </summary>
		/// <param name="obj">
		/// A <see cref="System.Object"/>
		/// </param>
		private void OnResendMsg(System.Object obj)
		{
		}

		/// <summary>
		/// 请求上传成功回调,发送消息请求
		/// </summary>
		/// <param name="param">
		/// A <see cref="System.Object"/>
		/// </param>
		private void OnUploadSuccess(System.Object[] param)
		{
		}
		
		/// <summary>
		/// 请求上传出错回调
		/// </summary>
		/// <param name="param">
		/// A <see cref="System.Object"/>
		/// </param>
		private void OnUploadFail(System.Object[] param)
		{
		}
		
		/// <summary>
		/// 上传进度条
		/// </summary>
		/// <param name="uploadParams">
		/// A <see cref="System.Object"/>
		/// </param>
		private void OnUploadProgress(System.Object[] uploadParams)
		{
		}
		
		/// <summary>
		/// 发送消息成功
		/// </summary>
		/// <param name="param">
		/// A <see cref="System.Object"/>
		/// </param>
		private void OnSendSuccess(System.Object[] param)
		{
		}
		
		/// <summary>
		///发送消息失败
		/// </summary>
		/// <param name="param">
		/// A <see cref="System.Object"/>
		/// </param>
		private void OnSendFaild(System.Object[] param)
		{
		}
		
		/// <summary>
		/// 网络断开处理
		/// </summary>
		/// <param name="sender">
		/// A <see cref="System.Object"/>
		/// </param>
		/// <param name="connectNetEventArgs">
		/// A <see cref="ConnectNetEventArgs"/>
		/// </param>
		private void OnNetEvent(System.Object sender, ConnectNetEventArgs connectNetEventArgs)
		{
		}
		
		/// <summary>
		/// 查看图片
		/// </summary>
		/// <param name="obj">
		/// A <see cref="System.Object"/>
		/// </param>
		public void OpenImageViewer(System.Object obj)
		{
		}
		
		/// <summary>
		/// deadline消息体
		/// </summary>
		/// <param name="flag">
		/// A <see cref="System.Boolean"/>
		/// </param>
		private void DisplayTimeOut(bool flag)
		{
		}
		
		private void _doInitData()
		{
		}
		
		private void _doUpdateReadIcon(bool yes)
		{
		}
	}
}
