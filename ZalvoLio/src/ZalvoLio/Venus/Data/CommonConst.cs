namespace ZalvoLio.Venus.Data
{
	/// <summary>
	/// Names of the messages sent through MessageBroadcaster app-wide.
	/// </summary>
	public static class CommonConst
	{
		/// <summary>The user's new diamond balance (an int).</summary>
		public const string NOTIFY_USER_DIAMOND_BALANCE_CHANGE = "NOTIFY_USER_DIAMOND_BALANCE_CHANGE";
	}
}
