using UnityEngine;

namespace ZalvoLio.Venus.Helper
{
    /// <summary>Nearby settings kept on the device.</summary>
    public static class ZalvoLioCupidNearbyUtility
    {
        /// <summary>PlayerPrefs key of the page the publisher was opened from.</summary>
        public const string FROM_PAGE_KEY = "NearbyPublishFromPage";

        public static void saveFromPageToLocal(string page)
        {
            PlayerPrefs.SetString(FROM_PAGE_KEY, page);
        }
    }
}
