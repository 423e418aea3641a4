using UnityEngine;
using ZalvoLio.Venus;
using ZalvoLio.Layout;

namespace ZalvoLio.Navigation
{
	/// <summary>
	/// Groups the different views of a page to be displayed in the container.
	/// </summary>
	public class PagePartContainer : NavigationUnit
	{
		public override void ShiftIn()
		{
			base.ShiftIn();
		}

		public override void ShiftOut()
		{
			base.ShiftOut();
		}

		/// <summary>
		/// Resume and Pause are empty overrides. Only shifting in and out reaches the base hooks.
		/// </summary>
		public override void Resume()
		{
		}

		public override void Pause()
		{
		}
	}
}
