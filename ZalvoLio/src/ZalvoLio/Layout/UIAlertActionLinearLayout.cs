/*
 * A LinearLayout for alert action buttons. It keeps a UIAlertControllerStyle and overrides Reflow,
 * which can be run from the context menu and in edit mode.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common.UI;

namespace ZalvoLio.Layout
{
	[ExecuteInEditMode]
	public class UIAlertActionLinearLayout : LinearLayout
	{
		public UIAlertControllerStyle style;

		[ContextMenu("Reflow")]
		public override void Reflow()
		{
		}
	}
}
