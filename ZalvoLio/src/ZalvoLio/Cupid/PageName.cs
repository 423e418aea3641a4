namespace ZalvoLio.Cupid
{
	/// <summary>
	/// Resources paths of the pages the navigator goes to by name.
	/// </summary>
	public static class PageName
	{
		public const string Start = "Pages/start_view";
		public const string UserInputName = "Pages/user_input_name";
		public const string StoryOpening = "Pages/story_opening";
	}
}
