namespace ZalvoLio.Cupid.Plugins.IAPComponent
{
	/// <summary>
	/// The store's commodities by id: the VIP tiers are their levels.
	/// </summary>
	public static class CommodityId
	{
		public const uint VIP_1 = 1;
		public const uint VIP_2 = 2;
		public const uint VIP_3 = 3;
	}
}
