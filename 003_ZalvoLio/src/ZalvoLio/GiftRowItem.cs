using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Shake;
using ZalvoLio.Cupid.Config;
using ZalvoLio.Cupid.Config.Table;
using ZalvoLio.Cupid.Common.Extension;
using ZalvoLio.Cupid.Common.Helper;
using ZalvoLio.Cupid.Shake.Data;

namespace ZalvoLio
{
	/// <summary>
	/// Holds references to the widgets of one gift row; GiftPage fills them from a PresentListItem.
	/// </summary>
	public class GiftRowItem: MonoBehaviour
	{
		public AsyncImageView icon;
		public UISprite newMark;
		public UILabel titleLabel;
		public UILabel numLabel;
		public UILabel coinLabel;
		public UIButton uiButton;
	}

}
