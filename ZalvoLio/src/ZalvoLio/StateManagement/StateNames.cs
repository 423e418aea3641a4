/*
 * Gives each state name as a const string whose value matches its identifier, so states are
 * compared by their text.
 */
namespace ZalvoLio.StateManagement
{
	/// <summary>
	/// The states the list triggers put their StateManager in.
	/// </summary>
	public static class StateNames
	{
		/// <summary>
		/// Being const, these values are copied into code that uses them when it compiles, so
		/// changing one means rebuilding that code too.
		/// </summary>
		public const string Idle = "Idle";
		public const string Inactive = "Inactive";
		public const string Static = "Static";
		public const string Visible = "Visible";
		public const string Gone = "Gone";
		public const string Failed = "Failed";
		public const string InfinityLoadMore = "InfinityLoadMore";
		public const string ReadyForRefresh = "ReadyForRefresh";
		public const string Refresh = "Refresh";
		public const string LoadingNewData = "LoadingNewData";
	}
}
