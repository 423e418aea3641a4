using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.Protocol;

namespace ZalvoLio.Cupid.PopupTips
{
	/// <summary>
	/// Opens the app's dialogs from their prefabs (the Resources paths below).
	/// </summary>
	public static class PopupDialogManager
	{
		public const string TIPS_DIALOG = "PopupTips/TipsDialog";
		public const string CONFIRM_DIALOG = "PopupTips/ConfirmDialog";
		public const string CHARGE_TOP_UP_DIALOG = "PopupTips/GotoChargeTopUpDialog";
		public const string VIP_BUY_DIALOG = "PopupTips/VipBuyDialog";

		/// <summary>
		/// The order of months VipBuyDialogController.setData reads its price list in.
		/// </summary>
		private static readonly uint[] sVipBuyMonths = { 3, 6, 12, 1 };

		private static PopupDialog Show(string path, string title, string message, DialogCallBack callback)
		{
			PopupDialog dialog = ZalvoLio.Venus.UIManager.Instance.OpenUI<PopupDialog>(path);
			if (dialog != null)
				dialog.SetData(title, message, callback);
			return dialog;
		}

		public static PopupDialog ShowTipsDialog(string message)
		{
			return Show(TIPS_DIALOG, null, message, null);
		}

		public static PopupDialog ShowConfirmDialog(string title, string message, DialogCallBack callback)
		{
			return Show(CONFIRM_DIALOG, title, message, callback);
		}

		public static PopupDialog ShowGotoChargeTopUpDialog(string title, string message, DialogCallBack callback)
		{
			return Show(CHARGE_TOP_UP_DIALOG, title, message, callback);
		}

		/// <summary>
		/// prices is the store's whole VIP price list; the dialog gets the given level's prices.
		/// </summary>
		public static VipBuyDialogController ShowVipBuyDialog(int level, List<VipPrice> prices, string yesLabel, DialogCallBack callback)
		{
			VipBuyDialogController dialog = ZalvoLio.Venus.UIManager.Instance.OpenUI<VipBuyDialogController>(VIP_BUY_DIALOG);
			if (dialog != null)
			{
				List<VipPrice> levelPrices = new List<VipPrice>();
				foreach (uint month in sVipBuyMonths)
					levelPrices.Add(prices.Find(price => price.vip_level == level && price.month_num == month));
				dialog.setData(level, levelPrices, yesLabel, callback);
			}
			return dialog;
		}
	}
}
