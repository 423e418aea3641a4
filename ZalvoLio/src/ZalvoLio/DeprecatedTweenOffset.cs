/*
 * NGUI tween component, listed in the Add Component menu as NGUI/Tween/Tween Offset, built around
 * a Vector2 value and a DeprecatedBoxModel reference. It overrides UITweener's OnUpdate and its
 * set-start and set-end commands, and adds two more inspector context-menu entries.
 */
using ZalvoLio.Layouting;
using UnityEngine;

namespace ZalvoLio
{
    namespace Tweening
    {
        [AddComponentMenu("NGUI/Tween/Tween Offset")]
        public class DeprecatedTweenOffset : UITweener
        {
            private DeprecatedBoxModel mBoxModel;

            /// <summary>
            /// Protected and write-only, so only derived code can assign the Vector2.
            /// </summary>
            protected Vector2 value { set { } }

            /// <summary>
            /// 插值函数。
            /// 用于对以百分百方式（0～1）的当前时间进行插值.
            /// </summary>
            /// <param name="factor"></param>
            protected override void OnUpdate(float factor, bool isFinished)
            {
            }

            [ContextMenu("Set 'From' to current value")]
            public override void SetStartToCurrentValue() { }
            [ContextMenu("Set 'To' to current value")]
            public override void SetEndToCurrentValue() { }
            [UnityEngine.ContextMenu("Assume value of 'From'")]
            public void SetCurrentValueToStart() { }
            [UnityEngine.ContextMenu("Assume value of 'To'")]
            public void SetCurrentValueToEnd() { }
        }
    }
}
