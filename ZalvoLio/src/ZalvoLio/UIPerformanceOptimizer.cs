/*
 * MonoBehaviour in the Performance namespace with a private UIPanel field, an Awake method and an
 * overridable LateUpdate as its per-object hooks.
 */
using UnityEngine; // UnityEngine.BoxCollider, UnityEngine.GameObject, UnityEngine.MonoBehaviour, UnityEngine.Vector3

namespace ZalvoLio
{
    namespace Performance
{
    /// <summary>
    /// UI优化器。
    /// </summary>
        public class UIPerformanceOptimizer : MonoBehaviour
        {

            UIPanel panel = null;

            void Awake()
            {
            }

            protected virtual void LateUpdate()
            {

            }
        }
    }
}
