namespace ZalvoLio.Cupid.Utilities
{
	public enum LanguageType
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

		public LanguageType language = LanguageType.Chinese;
	}
}
