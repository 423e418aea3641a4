using UnityEngine;
using ZalvoLio.Venus.Request;

namespace ZalvoLio.Venus.Component
{
    /// <summary>
    /// The one way in to the Cupid screens' services: their pages, the requests they send and the
    /// prefabs they load.
    /// </summary>
    public class ZalvoLioCupidFacade
    {
        private static ZalvoLioCupidFacade s_instance;
        private readonly PageManager m_pageManager = new PageManager();
        private readonly PrefabLibrary m_prefabLibrary = new PrefabLibrary();

        public GameObject loadingViewPrefab;

        public static ZalvoLioCupidFacade GetInstance()
        {
            if (s_instance == null)
                s_instance = new ZalvoLioCupidFacade();
            return s_instance;
        }

        public PageManager GetPageManager()
        {
            return m_pageManager;
        }

        public ZalvoLioCupidGateManager GetGateManager()
        {
            return ZalvoLioCupidGateManager.Instance;
        }

        public PrefabLibrary GetPrefabLibrary()
        {
            return m_prefabLibrary;
        }
    }
}
