/*
 * Flow layout that walks this object's children in sibling order and measures them into lines no
 * wider than the UIWidget on this object. A new line opens when the next child plus horizontalGap
 * would pass that width, up to maxLine lines. Vertical placement within a line follows gravity,
 * and contentWidth and contentHeight record the measured extent. It runs from Start, from Reset
 * and from the Execute context-menu command, but lays out only in play mode.
 */
using UnityEngine; // UnityEngine.Bounds, UnityEngine.ExecuteInEditMode, UnityEngine.HideInInspector, UnityEngine.Transform, UnityEngine.Vector3
using System.Collections.Generic; // System.Collections.Generic.List`1
using System; // System.Int32
using ZalvoLio.Layout; // ZalvoLio.Layout.BoxModel

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 流式布局管理器。
    /// 将子对象依次排列，超出宽度时换行。
    /// </summary>
    [ExecuteInEditMode]
    public partial class FlowLayout : MonoBehaviour
    {
        const string WRAP = "WRAP";

        /// <summary>
        /// Added after every child's width when measuring a line, including in the test of whether
        /// the next child fits.
        /// </summary>
        public float horizontalGap = 0f;

        /// <summary>
        /// Added to contentHeight each time a wrap closes a line.
        /// </summary>
        public float verticalGap = 0f;

        public float spaceWidth = 0;

        public bool processLabel = true;

        public bool hideInactive = true;

        /// <summary>
        /// Line limit, where 0 means no limit; once the limit is reached, later overflowing
        /// children are placed beside the previous sibling on the last line.
        /// </summary>
        public int maxLine = 0;

        public FlowGravity gravity = FlowGravity.Center;

        //当前已经布局的最大宽度、高度信息
        [HideInInspector]
        public float contentWidth = 0f;

        [HideInInspector]
        public float contentHeight = 0f;

        //当前布局在第几行
        private int currentLine = 1;

        //布局宽度，超出时换行；取自同一对象上的UIWidget
        public int width
        {
            // Looked up on every read; without a UIWidget on this object the read throws a
            // NullReferenceException.
            get { return GetComponent<UIWidget>().width; }
        }

        [ContextMenu("Execute")]
        public void Reposition()
        {
            BoxModel boxModel = GetComponent<BoxModel>();

            if (null != boxModel)
            {
                boxModel.Resized += delegate (Vector2<int> originalValue, Vector2<int> newValue, object tag)
                {
                };
            }

            // Outside play mode the method stops here, so edit-mode calls and Reset do not move
            // children.
            if (!Application.isPlaying)
            {
                return;
            }

            // With no children, contentWidth, contentHeight and currentLine keep their values from
            // the last run.
            int childCount = transform.childCount;
            if (childCount == 0)
            {
                return;
            }

            contentWidth = 0f;
            contentHeight = 0f;
            currentLine = 1;

            float currentLineWidth = 0f;
            float curentLineHeight = 0f;
            float currentY = 0f;

            // The children are copied to a list first; a child without a UIWidget is passed over
            // in the loop below.
            List<Transform> childList = new List<Transform>();

            int transformIndex = 0;

            while (transformIndex <= transform.childCount - 1)
            {
                childList.Add(transform.GetChild(transformIndex));

                transformIndex++;
            }

            for (int i = 0; i < childList.Count; i++)
            {
                UIWidget widget = childList[i].GetComponent<UIWidget>();
                if (null != widget)
                {
                    Transform widgetTransform = childList[i].transform;

                    // This skips labels when processLabel is off and inactive children when
                    // hideInactive is on.
                    if ((null != widgetTransform.GetComponent<UILabel>() && !processLabel)
                        || (hideInactive && !widgetTransform.gameObject.activeInHierarchy))
                    {
                        continue;
                    }

                    //获得对象宽高和脚轴位置
                    Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(widgetTransform);

                    // Width and height come from the bounds of all widgets under the child,
                    // measured relative to the child itself.
                    float widgetWidth = bounds.size.x;
                    float widgetHeight = bounds.size.y;

                    float widgetOriginPosX = bounds.center.x + widgetTransform.position.x - widgetTransform.parent.position.x;

                    // The fit test counts the gap after the child. With width 100, horizontalGap
                    // 10 and children 40, 40 and 30 wide, the second child ends the line at
                    // exactly 100 and still fits, while the third would need 140 and wraps.
                    if (currentLineWidth + widgetWidth + horizontalGap > width)
                    {
                        if (this.maxLine == 0 || this.currentLine < this.maxLine)
                        {
                            //对象放不进一行，排布到另一行 

                            // The child opens the next line, below the current one and as high
                            // as itself.
                            this.LayoutVertical(widgetTransform, widgetHeight, widgetHeight, currentY + curentLineHeight);

                            // The finished line widens contentWidth only if it is the widest so
                            // far, and the new line starts with this child's width plus the gap.
                            if (currentLineWidth > contentWidth)
                                contentWidth = currentLineWidth;

                            currentLineWidth = widgetWidth + horizontalGap;

                            currentY += curentLineHeight;

                            // contentHeight counts only lines closed by a wrap, each with
                            // verticalGap added; two lines of height 30 with verticalGap 5 leave
                            // it at 35.
                            contentHeight += curentLineHeight + verticalGap;

                            curentLineHeight = widgetHeight;

                            currentLine++;
                        }
                        else
                        {
                            // At the line limit the child is placed beside the previous list
                            // entry: at that entry's x plus half of both widths plus the gap, on
                            // the current line's y. currentLineWidth is not increased, so every
                            // later child is tested against the same total.
                            if (i > 0)
                            {
                                UIWidget lastWidget = childList[i - 1].GetComponent<UIWidget>();
                                widgetTransform.localPosition = new Vector3(childList[i - 1].localPosition.x + ((lastWidget.width + widgetWidth) / 2) + horizontalGap, currentY, 0);
                            }
                            else
                            {
                                //第一个就超过，忽略
                            }
                        }
                    }
                    else
                    {
                        //对象头一个位置
                        this.LayoutVertical(widgetTransform, widgetHeight, curentLineHeight, currentY);


                        // The line grows by the child and the gap, and the line height becomes the
                        // tallest child so far; LayoutVertical above saw the line height from
                        // before this child.
                        currentLineWidth += widgetWidth + horizontalGap;

                        if (widgetHeight > curentLineHeight)
                        {
                            curentLineHeight = widgetHeight;
                        }
                    }

                    // For the Top gravity, the per-line Layout step is skipped.
                    if (gravity != FlowGravity.Top)
                    {
                        if (i + 1 == childList.Count)
                        {
                            Layout(currentLineWidth, curentLineHeight, currentY);
                        }
                        else
                        {
                            Layout(currentLineWidth, curentLineHeight, verticalGap);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only Top and Bottom move the child vertically. Each offsets y by half the difference
        /// between the line height and the child's height. Center leaves the position unchanged.
        /// </summary>
        private void LayoutVertical(Transform widgetTransform, float widgetHeight, float lineHeight, float currentY)
        {
            switch (gravity)
            {
                case FlowGravity.Top:
                    {
                        // With a line height of 40, a child height of 20 and currentY 0, Top gives
                        // y 10 and Bottom gives -10. When a wrap passes the child's own height as
                        // the line height, both put the child at the y passed in.
                        widgetTransform.localPosition = new Vector3(widgetTransform.localPosition.x, currentY + ((lineHeight - widgetHeight) / 2), 0);
                        break;
                    }
                case FlowGravity.Center:
                    {
                        //无处理
                        break;
                    }
                case FlowGravity.Bottom:
                    {
                        widgetTransform.localPosition = new Vector3(widgetTransform.localPosition.x, currentY + ((-lineHeight + widgetHeight) / 2), 0);
                        break;
                    }
            }
        }

        /// <summary>
        /// The line laid out so far widens the content when it is the widest yet.
        /// </summary>
        private void Layout(float lineWidth, float lineHeight, float y)
        {
            if (lineWidth > contentWidth)
                contentWidth = lineWidth;
        }

        /// <summary>
        /// Unity calls Reset in the editor when the component is added or reset; it reruns Start,
        /// and Reposition then stops early outside play mode.
        /// </summary>
        void Reset()
        {
            Start();
        }

        /// <summary>
        /// Lays out once when the component starts; the Execute context-menu command reruns
        /// Reposition.
        /// </summary>
        void Start()
        {
            Reposition();
        }

    }
}
