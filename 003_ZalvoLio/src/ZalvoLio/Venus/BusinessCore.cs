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
    }
}
