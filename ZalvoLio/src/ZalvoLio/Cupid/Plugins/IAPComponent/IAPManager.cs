using System.Collections.Generic;

namespace ZalvoLio.Cupid.Plugins.IAPComponent
{
	/// <summary>
	/// The in-app purchase component: whether a purchase is in progress and which goods were
	/// warmed up (made known to the store before a purchase).
	/// </summary>
	public class IAPManager
	{
		public static readonly IAPManager current = new IAPManager();

		public bool IsPurshing;

		public readonly List<object> warmedGoods = new List<object>();

		public void WarmUp(object goods)
		{
			if (!warmedGoods.Contains(goods))
				warmedGoods.Add(goods);
		}
	}
}
