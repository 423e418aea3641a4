/*
 * Forwards NGUI press, drag and scroll events to a UIScrollView, limiting movement to one axis
 * when asked. The scroll view is the one assigned in the inspector, or the nearest one found in
 * the parents at Start. A value kept in the legacy draggablePanel field is moved into scrollView
 * on enable. The axis mode is read from Orientation at each drag start. While a drag runs, the
 * scroll view's drag effect is switched off and its customMovement is zeroed; the drag end sets
 * customMovement back to (1, 1).
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
    public class ZalvolioDragScrollView : MonoBehaviour
    {
        public DragOrientation Orientation = DragOrientation.Both;
        public UIScrollView scrollView;

        /// <summary>
        /// Legacy serialized field; OnEnable copies it into scrollView only when scrollView is
        /// empty, then clears it and marks the object dirty so the change is saved.
        /// </summary>
        [SerializeField, HideInInspector]
        UIScrollView draggablePanel;

        Transform mTrans;
        UIScrollView mScroll;
        bool mAutoFind = false;
        bool mStarted = false;
        bool isFirstDrag = false;

        /// <summary>
        /// Axis mode used by OnDrag and OnScroll; it stays Both until the first drag start copies
        /// Orientation into it.
        /// </summary>
        private DragOrientation mDragOrientation = DragOrientation.Both;        

        void OnEnable()
        {
            mTrans = transform;

            // Auto-upgrade
            if (scrollView == null && draggablePanel != null)
            {
                scrollView = draggablePanel;
                draggablePanel = null;
                NGUITools.SetDirty(this);
            }
        }


        void Start()
        {
            FindScrollView();
        }


        void FindScrollView()
        {
            // Try to find the scroll view via the panel
            UIScrollView sv = scrollView;

            // Only an empty scrollView triggers the parent search; an assigned one is kept as is,
            // and mScroll records whichever scroll view was found.
            if (sv == null)
            {
                scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
            }

            if (sv != scrollView)
            {
                mScroll = scrollView;
                mAutoFind = (scrollView == null);
            }
        }


        void OnPress(bool pressed)
        {
            if (mAutoFind && mScroll != scrollView)
                FindScrollView();

            // Unity's bool test on scrollView also treats a destroyed scroll view as missing, so
            // the press is forwarded only to a live scroll view while this behaviour is active.
            if (scrollView && NGUITools.GetActive(this))
            {
                scrollView.Press(pressed);

                if (!pressed && mAutoFind)
                {
                    scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
                    mScroll = scrollView;
                }
            }
        }


        void OnDragStart()
        {
            // Save the drag direction
            // The mode is latched per drag; changing Orientation mid-drag takes effect at the next
            // drag start.
            mDragOrientation = Orientation;
            this.isFirstDrag = true;
            // dragEffect is left at None after the drag ends; only customMovement is restored, in
            // OnDragEnd.
            scrollView.dragEffect = UIScrollView.DragEffect.None;
            scrollView.customMovement = Vector2.zero;
        }


        void OnDragEnd()
        {
            scrollView.customMovement = new Vector2(1, 1);
        }
        

        void OnDrag(Vector2 delta)
        {
            if (scrollView != null)
            {
                // Masks the unused axis: delta (5, 8) under Vertical becomes (0, 8).
                switch (mDragOrientation)
                {
                    case (DragOrientation.Both):
                        {
                            scrollView.Drag(delta);
                        } break;
                    case (DragOrientation.Vertical):
                        {
                            scrollView.Drag(new Vector2(0, delta.y));
                        } break;
                    case (DragOrientation.Horizontal):
                        {
                            scrollView.Drag(new Vector2(delta.x, 0));
                        } break;
                    // Any other orientation value passes the delta through unchanged, the same as
                    // Both.
                    default:
                        {
                            scrollView.Drag(delta);
                        } break;
                }
            }
        }


        void OnScroll(float delta)
        {
            if (scrollView != null)
            {
                // The wheel delta is negated and scaled by 100, so 0.1 becomes -10. Under Both
                // this goes to Scroll; under Vertical it becomes a drag of (0, -10).
                float fDelta = -delta * 100f;
                switch (mDragOrientation)
                {
                    case (DragOrientation.Both):
                        {
                            scrollView.Scroll(fDelta);
                        } break;
                    case (DragOrientation.Vertical):
                        {
                            scrollView.Drag(new Vector2(0, fDelta));
                        } break;
                    case (DragOrientation.Horizontal):
                        {
                            scrollView.Drag(new Vector2(fDelta, 0));
                        } break;
                    default:
                        {
                            scrollView.Scroll(fDelta);
                        } break;
                }
            }
        }
    }
}
