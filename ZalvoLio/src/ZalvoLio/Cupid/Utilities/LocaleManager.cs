namespace ZalvoLio.Cupid.Utilities
{
	public enum XXXLanguageType
	{
		Chinese,
		English
	}

	/// <summary>
	/// The language the interface is shown in.
	/// </summary>
	public class LocaleManager
	{
		public static readonly LocaleManager current = new LocaleManager();

		public XXXLanguageType language = XXXLanguageType.Chinese;
	}
}
