/*
 * NGUI tween component, listed in the Add Component menu as NGUI/Tween/Tween Margin, that keeps a
 * start and an end margin as DeprecatedBoxModel.Border values plus a reference to a
 * DeprecatedBoxModel. UITweener calls OnUpdate as the tween advances, and the class exposes four
 * inspector context-menu entries for its From and To values.
 */
using ZalvoLio.Layouting;
using UnityEngine;

namespace ZalvoLio
{
    namespace Tweening
    {
        [AddComponentMenu("NGUI/Tween/Tween Margin")]
        public class DeprecatedTweenMargin : UITweener
        {
            /// <summary>
            /// Both ends start as new Border objects with every side at 0, unlike Border.zero,
            /// which is null.
            /// </summary>
            public DeprecatedBoxModel.Border from = new DeprecatedBoxModel.Border();
            public DeprecatedBoxModel.Border to = new DeprecatedBoxModel.Border();

            private DeprecatedBoxModel mBoxModel;
            protected DeprecatedBoxModel.Border value { set { } }

            /// <summary>
            /// 插值函数。
            /// 用于对以百分百方式（0～1）的当前时间进行插值.
            /// </summary>
            /// <param name="factor"></param>
            protected override void OnUpdate(float factor, bool isFinished)
            {
            }

            /// <summary>
            /// 设置动画开始自当前值。
            /// </summary>
            [ContextMenu("Set 'From' to current value")]
            public override void SetStartToCurrentValue()
            {
            }

            /// <summary>
            /// 设置动画结束自当前值。
            /// </summary>
            [UnityEngine.ContextMenu("Set 'To' to current value")]
            public override void SetEndToCurrentValue()
            {
            }

            /// <summary>
            /// 将当前值设置为动画起始值。
            /// </summary>
            [UnityEngine.ContextMenu("Assume value of 'From'")]
            public void SetCurrentValueToStart() { }

            /// <summary>
            /// 将当前值设置为动画结束值。
            /// </summary>
            [UnityEngine.ContextMenu("Assume value of 'To'")]
            public void SetCurrentValueToEnd() { }
        }
    }
}
