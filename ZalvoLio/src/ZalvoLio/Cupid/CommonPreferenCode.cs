namespace ZalvoLio.Cupid
{
	/// <summary>
	/// Keys of the data handed to a page.
	/// </summary>
	public static class CommonPreferenCode
	{
		/// <summary>The nickname typed so far (for the name input page).</summary>
		public const string CurrentNick = "CurrentNick";
		/// <summary>The price of the gift to exchange (for the exchange page).</summary>
		public const string QBNum = "QBNum";
		/// <summary>The id of the gift to exchange.</summary>
		public const string GiftType = "GiftType";
	}
}
