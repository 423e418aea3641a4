/*
 * Screen controller with its own resume step; OnPause still runs the base Controller's pause.
 */
using System.Collections;
using ZalvoLio.Cupid.Common;
using UnityEngine;

namespace ZalvoLio.Cupid.HistoryScreen
{
	public class HistoryTabController : Controller
	{
		public override void OnResume (Hashtable data)
		{
		}

		public override void OnPause ()
		{
			base.OnPause();
		}
	}
}
