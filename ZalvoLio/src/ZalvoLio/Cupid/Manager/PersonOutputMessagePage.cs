/*
 * Page for the sent-message box, holding a reference to its OutputMessageViewModel.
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
	// Description: script for the MainScreen_Me_MessageBox_Sent.prefab
	public class PersonOutputMessagePage :Page
	{
		#region _Message_
		// Prefab上挂载的 OutputMessageViewModel 组件的引用
		public OutputMessageViewModel OutputMessageViewModel;
	
		/// <summary>
		/// Overrides the base Start without calling it, so whatever Page.Start does is skipped for
		/// this page.
		/// </summary>
		protected override void Start()
		{
		}
		#endregion
	
	    /// <summary>
	    /// Each resume only calls the base's NotifyConfigChanged.
	    /// </summary>
	    public override void Resume()
	    {
	        NotifyConfigChanged();
	    }
	}
}
