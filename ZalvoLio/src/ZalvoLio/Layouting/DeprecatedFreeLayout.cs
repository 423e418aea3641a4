/*
 * Box-model layout whose Start and Update only call the base versions. It keeps
 * DeprecatedBoxModel's linkage, change monitoring and default Layout, which re-anchors decorations
 * at the current size.
 */
using UnityEngine; // UnityEngine.RuntimePlatform, UnityEngine.Vector3
using System; // System.Int32
using System.Collections.Generic; // System.Collections.Generic.List
using System.Linq; // System.Linq.Enumerable
using Object = System.Object;

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 自由布局。
    /// 它允许开发者通过任意布局方式管理子对象布局同时获得自动联动能力。
    /// </summary>
    public class DeprecatedFreeLayout : DeprecatedBoxModel
    {
        protected override void Start()
        {
            base.Start();
        }

        protected override void Update()
        {
            base.Update();
        }

    }
}
