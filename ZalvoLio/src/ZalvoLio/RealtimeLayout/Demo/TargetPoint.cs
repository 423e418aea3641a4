using UnityEngine;

namespace ZalvoLio.RealtimeLayout.Demo
{
    /// <summary>
    /// A drop point of the layout demo: each AddDuplicate puts one more copy of the prefab under it.
    /// </summary>
    public class TargetPoint : MonoBehaviour
    {
        public GameObject prefab;

        public void AddDuplicate()
        {
            NGUITools.AddChild(gameObject, prefab);
        }
    }
}
