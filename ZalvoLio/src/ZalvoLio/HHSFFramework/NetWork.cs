using System.Collections.Generic;

namespace ZalvoLio.HHSFFramework
{
    /// <summary>
    /// The texts the screens show in the user's language, by index (PresentManager.LandIndex*,
    /// NavigationManager.LandIndex*).
    /// </summary>
    public class NetWork
    {
        public static readonly NetWork instance = new NetWork();

        private readonly Dictionary<int, string> m_contents = new Dictionary<int, string>
        {
            { 0, "没有更多礼物了" },
            { 1, "限量" },
            { 2, "输入标签搜索" },
            { 3, "没有找到相关标签" },
        };

        /// <summary>An index with no text answers an empty string.</summary>
        public string GetLanguageContent(int index)
        {
            string content;
            return m_contents.TryGetValue(index, out content) ? content : "";
        }
    }
}
