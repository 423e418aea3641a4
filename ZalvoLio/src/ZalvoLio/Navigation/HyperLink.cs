using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Layout;

namespace ZalvoLio.Navigation
{
	public class HyperLink : PageShiftTrigger
	{
		[SerializeField]
		string m_target;

		/// <summary>The path of the page the link opens.</summary>
		public string href
		{
			get { return m_target; }
			set { m_target = value; }
		}

		/// <summary>The page the link opens, by name (its path).</summary>
		public string pageName
		{
			set { m_target = value; }
		}

		/// <summary>The page prefab the link opens, as its destination.</summary>
		public Page from
		{
			set { destination = new Visit(value); }
		}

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
