/*
 * Page for the gift box, holding a reference to its GiftBoxViewModel.
 */
using UnityEngine;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid.Manager
{
	// Description: the script for PersonGiftBoxPage.prefab
	public class GiftBoxListController :Page
	{
		#region _Public_Member_
	    // PersonGiftBoxPage.prefab 上挂载的 GiftBoxViewModel 组件的引用
	    public GiftBoxViewModel GiftBoxViewModel;
		#endregion
		
		#region _Method_
		
		/// <summary>
		/// On every resume it calls the Page base's NotifyConfigChanged and does nothing else.
		/// </summary>
		public override void Resume()
		{
			NotifyConfigChanged ();
		}

		#endregion
	}

}
