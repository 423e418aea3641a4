namespace ZalvoLio.Venus.Service
{
	/// <summary>
	/// The signed-in session: its data is kept by the "sso" service.
	/// </summary>
	public static class SessionManager
	{
		public const string SESSION_SERVICE = "sso";

		/// <summary>Forgets the session (e.g. when the server no longer takes its key).</summary>
		public static void RemoveSession()
		{
			Stream.Current.GetService(SESSION_SERVICE).Clear();
		}
	}
}
