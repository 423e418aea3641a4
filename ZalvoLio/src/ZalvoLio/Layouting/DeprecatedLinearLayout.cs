/*
 * Linear layout box that steps its child widgets along one axis, in positive or negative
 * direction, starting after margin and padding. A child counts only if it has a UIWidget and is
 * not a box marked skipLayout. Child boxes link back through SetUpLinkagesWithChild, so their
 * width and height changes call Layout, and in Horizontal orientation Layout also grows this box
 * to fit its largest child. A nested monitor adds orientation and direction to the watched values.
 */
using UnityEngine; // UnityEngine.ExecuteInEditMode, UnityEngine.SerializeField, UnityEngine.RuntimePlatform, UnityEngine.Vector3
using System; // System.Int32, System.Math
using System.Collections.Generic; // System.Collections.Generic.Dictionary`2, System.Collections.Generic.List`1, System.Collections.Generic.Dictionary
using System.Linq; // System.Linq.Enumerable
using Object = System.Object;

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 线性布局。
    /// </summary>
    [ExecuteInEditMode]
    public class DeprecatedLinearLayout : DeprecatedBoxModel
    {
        /// <summary>
        /// 线性布局排列方向。
        /// </summary>
        public enum Orientation : int
        {
            /// <summary>
            /// 水平排列。
            /// </summary>
            Horizontal,

            /// <summary>
            /// 垂直排列。
            /// </summary>
            Vertical
        }

        /// <summary>
        /// 排列方向。
        /// </summary>
        public enum Direction : int
        {
            /// <summary>
            /// 正数排列方向。
            /// 当Orientation.Horizontal设置下时，此值为从左到右。
            /// 当Orientation.Vertical设置下时，此值为从上到下。
            /// </summary>
            Positive,

            /// <summary>
            /// 负数排列方向。
            /// 当Orientation.Horizontal设置下时，此值为从右到左。
            /// 当Orientation.Vertical设置下时，此值为从下到上。
            /// </summary>
            Negative
        }

        /// <summary>
        /// Serialized orientation and direction, Horizontal and Positive by default, read by Layout
        /// and by the nested monitor.
        /// </summary>
        [SerializeField]
        private Orientation m_orientation = Orientation.Horizontal;

        [SerializeField]
        private Direction m_direction = Direction.Positive;

        public PropertyChanged<Orientation> OnOrientationChanged;

        public PropertyChanged<Direction> OnDirectionChanged;

        protected Dictionary<DeprecatedBoxModel, Action> actionsToRemoveLinkagesWithChild = null;

        public Orientation orientation
        {
            set
            {
            }
        }

        [SerializeField]
        public Direction direction
        {
            set
            {
            }
        }

        /// <summary>
        /// Called by a child box while it links to this parent. The stored action is replaced if
        /// the child links again, but the width and height handlers are added without being removed
        /// first, so a second call for the same child makes each of its changes run Layout twice.
        /// </summary>
        protected override void SetUpLinkagesWithChild(DeprecatedBoxModel child)
        {
            Action actionToRemoveLinkagesWithChild = delegate
            {
                Layout();
            };

            if (null == actionsToRemoveLinkagesWithChild)
            {
                actionsToRemoveLinkagesWithChild = new Dictionary<DeprecatedBoxModel, Action>();
            }

            actionsToRemoveLinkagesWithChild[child] = actionToRemoveLinkagesWithChild;

            child.OnWidthChanged += RelayoutOnWidthChanged;

            child.OnHeightChanged += RelayoutOnHeightChanged;
        }

        /// <summary>
        /// Removes one subscription of each handler and the child's stored action; a child that was
        /// never linked, or a null dictionary, is passed over without error.
        /// </summary>
        protected override void RemoveLinkagesWithChild(DeprecatedBoxModel child)
        {
            child.OnWidthChanged -= RelayoutOnWidthChanged;

            child.OnHeightChanged -= RelayoutOnHeightChanged;

            if (null != actionsToRemoveLinkagesWithChild)
            {
                actionsToRemoveLinkagesWithChild.Remove(child);
            }
        }

        /// <summary>
        /// 布局相应布局操作。
        /// 对子级对象排序，计算，设置位置和大小，转发事件，填充背景和前景。
        /// </summary>
        public override void Layout()
        {
            if (!linkageEnabled || skipLayout)
            {
                return;
            }

            // Running totals begin at the sums of margin and padding on each axis; with margin 5
            // and padding 3 on every side, both start at 16.
            int contentWidth = margin.left + padding.left + padding.right + margin.right;

            int contentHeight = margin.top + padding.top + padding.bottom + margin.bottom;

            int longestWidth = 0;
            int longestHeight = 0;

            for (int i = 0; i < transform.childCount; i++)
            {
                GameObject child = transform.GetChild(i).gameObject;

                DeprecatedBoxModel boxModel = child.GetComponent<DeprecatedBoxModel>();

                // A child is skipped if it has a box model marked skipLayout, or no UIWidget to
                // give its size. Children with no box model are still positioned.
                if ((null != boxModel && boxModel.skipLayout) || null == child.GetComponent<UIWidget>())
                {
                    continue;
                }

                // In Horizontal orientation the box only grows, to the largest child width and
                // height seen so far, with UpdateSize run for each counted child; a 100 by 30 box
                // with a 40 by 50 child becomes 100 by 50. In play mode the next review reports
                // the growth, and the Layout that follows finds nothing larger if the children are
                // unchanged.
                if (Orientation.Horizontal == m_orientation)
                {
                    longestWidth = Math.Max(longestWidth, child.GetComponent<UIWidget>().width);
                    longestHeight = Math.Max(longestHeight, child.GetComponent<UIWidget>().height);
                    UpdateSize(Math.Max(width, longestWidth), Math.Max(height, longestHeight));
                }

                if (Direction.Positive == m_direction)
                {
                    // startPos cancels out, so x is contentWidth plus half the child's width,
                    // halved as an integer. With totals at 16, a first child 40 wide gets x 36,
                    // and a second child 30 wide gets 56 + 15 = 71.
                    int startPos = margin.left + padding.left;
                    child.transform.localPosition = new Vector3(startPos + contentWidth - margin.left - padding.left + child.GetComponent<UIWidget>().width / 2, 0);

                    // Only the total on the orientation's axis grows; in Vertical orientation
                    // contentWidth keeps its starting value for every child.
                    if (Orientation.Horizontal == m_orientation)
                    {
                        contentWidth += child.GetComponent<UIWidget>().width;
                    }
                    else
                    {
                        contentHeight += child.GetComponent<UIWidget>().height;
                    }
                }
                else
                {
                    // x works out to margin.left + width - contentWidth + margin.right - half the
                    // child's width. With width 200 and margin 5 and padding 3 on each side, a
                    // first child 40 wide gets 5 + 200 - 16 + 5 - 20 = 174.
                    int endPos = margin.left + width - padding.right;
                    child.transform.localPosition = new Vector3(endPos - contentWidth + margin.right + padding.right - child.GetComponent<UIWidget>().width / 2, 0);

                    if (Orientation.Horizontal == m_orientation)
                    {
                        contentWidth += child.GetComponent<UIWidget>().width;
                    }
                    else
                    {
                        contentHeight += child.GetComponent<UIWidget>().height;
                    }
                }

                // AdjustByPivot then assigns the child's whole local position from gravitiy and
                // this box's size.
                AdjustByPivot(child);
            }
        }

        /// <summary>
        /// Lays out again without comparing the values; Review raises these events only when a
        /// value changed.
        /// </summary>
        protected virtual void RelayoutOnWidthChanged(int originalWidth, int newWidth, object tag = null)
        {
            Layout();
        }

        protected virtual void RelayoutOnHeightChanged(int originalHeight, int newHeight, object tag = null)
        {
            Layout();
        }

        /// <summary>
        /// Inside this class the name PropertyMonitor means this subclass, while the base Start
        /// creates a DeprecatedBoxModel.PropertyMonitor.
        /// </summary>
        protected class PropertyMonitor : DeprecatedBoxModel.PropertyMonitor
        {
            protected DeprecatedLinearLayout linearLayout;

            protected Orientation orientation;

            protected Direction direction;

            public PropertyMonitor(DeprecatedBoxModel boxModel)
                : base(boxModel)
            {
            }

            protected override void SnapMore()
            {
                // The cast throws InvalidCastException when the box is not a
                // DeprecatedLinearLayout. ReviewMore relies on linearLayout, which only this
                // method sets, so a Snap must come first.
                linearLayout = (DeprecatedLinearLayout)boxModel;

                if (null != this.linearLayout)
                {
                    orientation = this.linearLayout.m_orientation;
                    direction = this.linearLayout.m_direction;
                }
                else
                {
                    Debug.LogError("Nerver be here!");
                }
            }

            /// <summary>
            /// Runs only from Review(false). A snapshot of Horizontal against a current Vertical
            /// raises OnOrientationChanged(Horizontal, Vertical), and direction is checked the same
            /// way.
            /// </summary>
            protected override void ReviewMore()
            {
                if (!Equals(orientation, this.linearLayout.m_orientation))
                {
                    if (null != this.linearLayout.OnOrientationChanged)
                    {
                        this.linearLayout.OnOrientationChanged(
                            originalValue: orientation,
                            newValue: this.linearLayout.m_orientation,
                            tag: null);
                    }
                }

                if (!Equals(direction, this.linearLayout.m_direction))
                {
                    if (null != this.linearLayout.OnDirectionChanged)
                    {
                        this.linearLayout.OnDirectionChanged(
                            originalValue: direction,
                            newValue: this.linearLayout.m_direction,
                            tag: null);
                    }
                }

                // Only these two values are refreshed; the base snapshot stays as Review(false)
                // left it.
                orientation = this.linearLayout.m_orientation;

                direction = this.linearLayout.m_direction;
            }
        }

    }
}
