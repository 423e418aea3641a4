/*
 * Turns each Load, LoadChatPic and LoadNearbyPic request into a URL and assigns it to url, which
 * the base class loads asynchronously; a successful load raises onSuccessCallBack and a failed one
 * restores the default image.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.Common
{
	public class UIPortrait : UIAutoLoadTexture
	{
		public delegate void OnSuccessCallBack(UIPortrait portrait);
		
		public OnSuccessCallBack onSuccessCallBack;
		
		public bool isFullScreen = false;
		
		public UIPortrait()
		{	
		}

		override public string url
		{
			set
			{
				base.url = value;
			}
		}
		
		public void Load(string url)
		{	
			// A photo picked on this device comes as its file's path.
			this.url = System.IO.File.Exists(url) ? "file://" + url : url;
		}
		
		public void Load(string headUrl, int size)
		{	
			Load(headUrl);
		}

		public void LoadChatPic(string headUrl, int size, bool isLocal)
		{
			url = isLocal ? "file://" + headUrl : headUrl;
		}

		public void LoadNearbyPic(string headUrl, int size)
		{	
			Load(headUrl, size);
		}
		
		public void LoadWithoutCache(string url)
		{	
		}
		
		override public void HandlerTextureResult(Texture2D texture2D)
		{
			if (onSuccessCallBack != null)
				onSuccessCallBack(this);
		}
		
		override public void OnLoadTextureFailed()
		{
			// The portrait keeps its default picture.
			ApplyDefaultImage();
		}
	}
}
