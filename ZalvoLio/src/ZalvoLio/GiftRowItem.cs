/*
 * Plain holder of one gift row's icon, new mark, title, count and coin labels, and button.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;

namespace ZalvoLio
{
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
