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
			}
		}
		
		public void Load(string url)
		{	
		}
		
		public void Load(string headUrl, int size)
		{	
		}

		public void LoadChatPic(string headUrl, int size, bool isLocal)
		{
		}

		public void LoadNearbyPic(string headUrl, int size)
		{	
		}
		
		public void LoadWithoutCache(string url)
		{	
		}
		
		override public void HandlerTextureResult(Texture2D texture2D)
		{
		}
		
		override public void OnLoadTextureFailed()
		{
		}
	}
}
