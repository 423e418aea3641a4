using ZalvoLio.BI;

namespace ZalvoLio.HHSFFramework
{
    /// <summary>
    /// Where a search was started from.
    /// </summary>
    public enum RequestClickType
    {
        SmartBox
    }

    /// <summary>
    /// The search state the screens share.
    /// </summary>
    public class VenusDataManager
    {
        public static readonly VenusDataManager instance = new VenusDataManager();

        /// <summary>The tags searched now (the result page's data).</summary>
        public SearchCardTags currentSearchCardTags = new SearchCardTags();

        /// <summary>Reports a search started from where, with what text.</summary>
        public void ClickButton(RequestClickType type, string text)
        {
            BiBuilder.Click(type.ToString(), text, null);
        }
    }
}
