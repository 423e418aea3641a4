namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// Store of account passwords. This build keeps none (no database): update does nothing.
	/// </summary>
	public class AccountDao
	{
		public static readonly AccountDao Instance = new AccountDao();

		public void update(string loginId, uint loginType, string md5Pwd)
		{
		}
	}

	namespace config
	{
		/// <summary>
		/// The login id the server gave the account last logged in.
		/// </summary>
		public static class AccoutConfig
		{
			public static string loginId;
		}
	}
}
