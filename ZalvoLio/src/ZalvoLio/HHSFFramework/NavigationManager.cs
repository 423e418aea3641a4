namespace ZalvoLio.HHSFFramework
{
    /// <summary>
    /// Indexes of the search page's texts in NetWork.GetLanguageContent.
    /// </summary>
    public static class NavigationManager
    {
        public const int LandIndexInputTags = 2;
        public const int LandIndexNoTags = 3;
    }
}
