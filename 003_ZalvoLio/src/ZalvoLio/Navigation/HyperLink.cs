using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Layout;

namespace ZalvoLio.Navigation
{
	public class HyperLink : PageShiftTrigger
	{
		[SerializeField]
		string m_target;

		/// <summary>
		/// m_target is a Resources path. The navigator first reuses a history entry whose prefab id
		/// matches the path's leaf, and only loads the path when none matches.
		/// </summary>
		public override void Shift()
		{
			Navigator navigator = (Navigator)GetComponentInParent(typeof(Navigator));
			navigator.Goto(m_target);
		}
	}
}
