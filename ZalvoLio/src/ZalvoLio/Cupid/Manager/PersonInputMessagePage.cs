/*
 * Page for the personal received-message box, holding a reference to its InputMessageViewModel.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Manager
{
	// Description: 个人留言箱界面控制器
	public class PersonInputMessagePage :Page
	{
		#region _Property_
		// Prefab上挂载的 InputMessageViewModel 组件的引用
		public InputMessageViewModel InputMessageViewModel;
		#endregion
		
		#region _Method_
		/// <summary>
		/// Each resume calls the Page base's NotifyConfigChanged and nothing more.
		/// </summary>
		public override void Resume()
		{
			NotifyConfigChanged ();
		}

		#endregion
	}
}
