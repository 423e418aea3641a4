using UnityEngine; // UnityEngine.ExecuteInEditMode, UnityEngine.RuntimePlatform, UnityEngine.Vector3
using System; // System.Int32
using System.Collections.Generic; // System.Collections.Generic.List
using System.Linq; // System.Linq.Enumerable
using Object = System.Object;

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 停靠式布局是一种通过停靠方式管理布局的布局管理器。
    /// </summary>
    [ExecuteInEditMode]
    public class DeprecatedDockLayout : DeprecatedBoxModel
    {
        /// <summary>
        /// 停靠样式。
        /// </summary>
        public enum Dock : int
        {
            /// <summary>
            /// 左停靠。
            /// </summary>
            Left,
            /// <summary>
            /// 右停靠。
            /// </summary>
            Right,
            /// <summary>
            /// 底停靠。
            /// </summary>
            Bottom,
            /// <summary>
            /// 顶停靠。
            /// </summary>
            Top,
            /// <summary>
            /// 填充停靠。
            /// </summary>
            Fill,
            /// <summary>
            /// 不停靠也不联动。
            /// </summary>
            None
        }

        /// <summary>
        /// 布局相应布局操作。
        /// </summary>
        public override void Layout()
        {
        }
    }

}
