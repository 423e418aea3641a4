namespace ZalvoLio.Cupid.Common
{
	/// <summary>
	/// Names of the controllers gone to app-wide.
	/// </summary>
	public static class GlobalConst
	{
		public const string VIP_CONTROLLER = CommonNames.NAME_VIP;
	}
}
