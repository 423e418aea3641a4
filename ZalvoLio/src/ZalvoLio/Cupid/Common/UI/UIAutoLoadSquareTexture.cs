/*
 * A UIPortrait subclass that overrides HandlerTextureResult, the hook that receives a loaded
 * Texture2D.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;

namespace ZalvoLio.Cupid.Common.UI
{
	public class UIAutoLoadSquareTexture : UIPortrait
	{
		public UIAutoLoadSquareTexture()
		{
		}
		
		public override void HandlerTextureResult(Texture2D texture2D)
		{
		}
	}
}
