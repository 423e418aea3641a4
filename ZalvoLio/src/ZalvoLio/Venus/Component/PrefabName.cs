namespace ZalvoLio.Venus.Component
{
    /// <summary>Resources paths of the prefabs PrefabLibrary hands out.</summary>
    public static class PrefabName
    {
        public const string MAIN_PANEL = "Prefabs/MainPanel";
    }
}
