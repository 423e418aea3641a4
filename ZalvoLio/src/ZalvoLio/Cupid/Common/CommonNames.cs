namespace ZalvoLio.Cupid.Common
{
	/// <summary>
	/// Names controllers register under (Controller.SetCurrentName).
	/// </summary>
	public static class CommonNames
	{
		public const string NAME_VIP = "VipController";
	}
}
