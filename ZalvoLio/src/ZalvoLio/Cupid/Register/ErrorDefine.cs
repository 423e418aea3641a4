namespace ZalvoLio.Cupid.Register
{
	/// <summary>
	/// Texts the photo service answers a refused photo with.
	/// </summary>
	public static class ErrorDefine
	{
		/// <summary>The photo shows no real person.</summary>
		public const string ErrorMessage_RealPerson = "real person";
		/// <summary>The photo was changed too often.</summary>
		public const string ErrorMessage_ModifyLimit = "modify limit";
		/// <summary>The photo must be uploaded again.</summary>
		public const string ErrorMessage_ReUpload = "re-upload";
	}
}
