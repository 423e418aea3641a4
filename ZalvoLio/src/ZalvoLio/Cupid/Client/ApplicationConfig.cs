using System.Collections.Generic;

namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// Texts shared by the screens.
    /// </summary>
    public static class SharedDef
    {
        public const string FLOWER_NUM_TEXT = "朵";
    }

    /// <summary>
    /// One row of the present table: the present type (items), its text and its unit price (second).
    /// </summary>
    public class PresentConfigItem
    {
        public int? items;
        public string desc;
        public int second;
    }

    /// <summary>
    /// The present table of each language.
    /// </summary>
    public class PresentConfig
    {
        public readonly Dictionary<int, List<PresentConfigItem>> languages = new Dictionary<int, List<PresentConfigItem>>();

        /// <summary>The rows of a language; none when the table holds none for it.</summary>
        public List<PresentConfigItem> GetPresentList(int languageId)
        {
            List<PresentConfigItem> list;
            return languages.TryGetValue(languageId, out list) ? list : new List<PresentConfigItem>();
        }
    }

    /// <summary>
    /// The tables the app is configured with.
    /// </summary>
    public static class ApplicationConfig
    {
        public static readonly PresentConfig present = new PresentConfig();
    }
}
