namespace ZalvoLio
{
	/// <summary>
	/// Helpers for slash-separated resource paths.
	/// </summary>
	public static class Path
	{
		/// <summary>
		/// The last segment of the path: "Pages/login_view" gives "login_view".
		/// </summary>
		public static string FindLeaf(string path)
		{
			return path.Substring(path.LastIndexOf('/') + 1);
		}
	}
}
