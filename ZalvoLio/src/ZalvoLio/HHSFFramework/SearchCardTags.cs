using System.Collections.Generic;

namespace ZalvoLio.HHSFFramework
{
    /// <summary>
    /// Page data of a search by tags: the tags searched.
    /// </summary>
    public class SearchCardTags : List<string>
    {
    }

    /// <summary>
    /// What a tab bar is for: its tabs, or a search box (SearchCardTabBar).
    /// </summary>
    public enum NavigationMode
    {
        NormalMode,
        SearchMode
    }
}
