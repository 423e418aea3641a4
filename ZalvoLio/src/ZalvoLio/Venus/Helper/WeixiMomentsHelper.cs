using System.Runtime.InteropServices;

namespace ZalvoLio.Venus.Helper
{
    /// <summary>
    /// Shares to WeChat Moments (朋友圈) through the app's iOS plug-in; shareData holds what the
    /// next Share sends, and each share overwrites it.
    /// </summary>
    public static class WeixiMomentsHelper
    {
        public class ShareData
        {
            public ulong articleId;
            public ulong authorId;
            public string imageUrl;
        }

        public static ShareData shareData = new ShareData();

        [DllImport("__Internal")]
        private static extern void _WeixiMomentsShare(string kind, ulong articleId, ulong authorId, string imageUrl);

        /// <summary>
        /// Sends shareData as a share of the kind T names (NearbyShareData: an article).
        /// </summary>
        public static void Share<T>()
        {
            _WeixiMomentsShare(typeof(T).Name, shareData.articleId, shareData.authorId, shareData.imageUrl);
        }
    }
}
