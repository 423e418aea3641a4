namespace ZalvoLio.Venus
{
	/// <summary>
	/// The texts the interface shows, by code. No text table ships with the client, so a code is
	/// shown as itself.
	/// </summary>
	public class AppDescripter
	{
		private static readonly AppDescripter sInstance = new AppDescripter();

		public static AppDescripter getInstance()
		{
			return sInstance;
		}

		public string getDescriptorDetailByCode(string code)
		{
			return code;
		}
	}
}
