/*
 * Implements AsyncImageListener for one chat photo message. It receives start, progress, load,
 * failure and cancel callbacks from an AsyncImageView, and holds the message, a loading view and a
 * progress label given to its constructor.
 */
using UnityEngine;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatPhotoAsyncImageListener : AsyncImageListener
	{
		private MessageItem messageItem;
		private GameObject progressView;//加载视图
		private UILabel progressText;//加载进度条

		public ChatPhotoAsyncImageListener(MessageItem messageItem, GameObject loadingView, UILabel progressText)
		{
		}

		public void OnImageStarted(AsyncImageView imageView)
		{
		}

		public void OnImageLoaded(AsyncImageView imageView)
		{
		}

		public void OnImageFailed(AsyncImageView imageView)
		{
		}

		public void OnImageCancelled(AsyncImageView imageView)
		{
		}

		public void OnImageProgress(AsyncImageView imageView, float percent)
		{
		}
		
		/// <summary>
		/// 生成加载视图
		/// </summary>
		private void CreateLoadingView()
		{
		}
		
		/// <summary>
		/// 清楚加载视图
		/// </summary>
		private void ClearLoadingView()
		{
		}
	}
}
