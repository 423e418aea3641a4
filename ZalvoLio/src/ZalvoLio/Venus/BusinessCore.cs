using System;
using UnityEngine;

namespace ZalvoLio.Venus
{
    /// <summary>
    /// The app's logic core as Page.OnLogout reaches it: platform config (auto-login) and the game
    /// module's converted points.
    /// </summary>
    public class BusinessCore
    {
        public static readonly BusinessCore instance = new BusinessCore();
        public readonly LogicCore logicCore = new LogicCore();
    }

    public class LogicCore
    {
        public readonly PlatformModuleCore platformModuleCore = new PlatformModuleCore();
        public readonly GameModuleCore gameModuleCore = new GameModuleCore();
    }

    public class PlatformModuleCore
    {
        public readonly ConfigService configService = new ConfigService();
    }

    public class ConfigService
    {
        public bool autoLoginEnabled;
    }

    public class GameModuleCore
    {
        public readonly CCPointService ccPointService = new CCPointService();
    }

    public class CCPointService
    {
        public CCPointConvertedEventArgs convertedCCPoint;
    }

    public class CCPointConvertedEventArgs : EventArgs
    {
    }

    public static class ApplicationProperies
    {
        /// <summary>
        /// Platforms whose logout goes back to the hospital login view; none unless one is added.
        /// </summary>
        public static readonly System.Collections.Generic.List<RuntimePlatform> hospitalLoginPlatforms = new System.Collections.Generic.List<RuntimePlatform>();

        public static bool shouldBeRevertHospitalLoginView(RuntimePlatform platform)
        {
            return hospitalLoginPlatforms.Contains(platform);
        }
    }

    /// <summary>
    /// Holds the root object of the interface.
    /// </summary>
    public class UIManager
    {
        public static readonly UIManager Instance = new UIManager();
        public GameObject uiRoot;

        /// <summary>
        /// Opens the interface prefab at a Resources path under the root and hands back its T (null,
        /// with a warning, when there is no such prefab).
        /// </summary>
        public T OpenUI<T>(string path) where T : UnityEngine.Component
        {
            GameObject prefab = Resources.Load(path) as GameObject;
            if (prefab == null)
            {
                Debug.LogWarning("UIManager: no interface at " + path);
                return null;
            }
            GameObject ui = (GameObject)UnityEngine.Object.Instantiate(prefab);
            if (uiRoot != null)
                ui.transform.parent = uiRoot.transform;
            return ui.GetComponent<T>();
        }
    }
}
