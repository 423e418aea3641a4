using System.Collections.Generic;
using ZalvoLio.Cupid.Nearby;

namespace ZalvoLio.DataPersistence
{
    /// <summary>
    /// The latest flower info of each article, by article id, for the running program.
    /// </summary>
    public class NearbyFlowerInfoDataStorage
    {
        private static NearbyFlowerInfoDataStorage s_instance;
        private readonly Dictionary<ulong, NearbyFlowerInfoData> m_infos = new Dictionary<ulong, NearbyFlowerInfoData>();

        public static NearbyFlowerInfoDataStorage GetInstance()
        {
            if (s_instance == null)
                s_instance = new NearbyFlowerInfoDataStorage();
            return s_instance;
        }

        /// <summary>Replaces what was kept for the same article.</summary>
        public void Insert(NearbyFlowerInfoData flowerInfoData)
        {
            m_infos[flowerInfoData.articleId] = flowerInfoData;
        }
    }
}
