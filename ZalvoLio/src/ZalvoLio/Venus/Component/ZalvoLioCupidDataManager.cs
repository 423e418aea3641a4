using System.Collections;
using System.Reflection;

namespace ZalvoLio.Venus.Component
{
    /// <summary>
    /// The data the Cupid screens share between pages: the red dot of the nearby messages, the
    /// article a detail page opens with, the users fetched for a page.
    /// </summary>
    public class ZalvoLioCupidDataManager
    {
        private static ZalvoLioCupidDataManager s_instance;

        public readonly RedDotListManager RedDotListData = new RedDotListManager();
        public readonly PageDataManager NearbyDetailData = new PageDataManager();
        public readonly AllUserListManager AllUserListData = new AllUserListManager();
        /// <summary>True while the feeds shown come from the local store rather than the server.</summary>
        public bool isLocalFeed;

        public static ZalvoLioCupidDataManager GetInstance()
        {
            if (s_instance == null)
                s_instance = new ZalvoLioCupidDataManager();
            return s_instance;
        }

        /// <summary>Copies each readable and writable property of source onto target.</summary>
        public static void CopyProperties<T, S>(T target, S source) where S : T
        {
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source, null), null);
            }
        }
    }
}
