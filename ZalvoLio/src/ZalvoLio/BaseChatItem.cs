using UnityEngine;
using ZalvoLio.DataPresentation;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Bundle;

namespace ZalvoLio
{
	/// <summary>
	/// Base for chat row views. It gives them shared portrait and avatar-click helpers.
	/// </summary>
	public class BaseChatItem : ListItemView
	{
		public BaseChatItem()
		{
		}

		protected void OnClickUserIcon(bool isSelf, ulong personId)
		{
		}

	    protected void SetPortrait(AvatarImageView playerIcon, string url)
	    {
	        // SetAsyncImage (the setter Url stood for) is what triggers the image to load.
	        playerIcon.SetAsyncImage(url);
	    }
	}
}
