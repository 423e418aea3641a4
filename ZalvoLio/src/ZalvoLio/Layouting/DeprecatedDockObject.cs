/*
 * Per-object dock setting: a public DeprecatedDockLayout.Dock field, Left by default, that the
 * inspector can edit on any GameObject.
 */
using UnityEngine; // UnityEngine.MonoBehaviour
using System; // System.Int32
using Object = System.Object;

namespace ZalvoLio.Layouting
{
    public class DeprecatedDockObject : MonoBehaviour
    {
        /// <summary>
        /// 获取/设置停靠样式。
        /// </summary>
        public DeprecatedDockLayout.Dock dock = DeprecatedDockLayout.Dock.Left;
    }
}
