using UnityEngine;

namespace ZalvoLio.Venus.Component
{
    /// <summary>Prefabs by their Resources path (the names of PrefabName).</summary>
    public class PrefabLibrary
    {
        public GameObject getPrefab(string name)
        {
            return Resources.Load(name) as GameObject;
        }
    }
}
