using UnityEngine;
using ZalvoLio.Layout;
using ZalvoLio.Venus;

namespace ZalvoLio.Navigation
{
	/// <summary>
	/// Groups the different views for incorporation as page header or footer through meta-level transform.
	/// </summary>
	public class PageAccessoryContainer : NavigationUnit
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
		/// Resume and Pause are overridden to do nothing. Only shifting in and out reaches the base
		/// hooks.
		/// </summary>
		public override void Resume() { }

		public override void Pause() { }
	}
}
