/*
 * Extends UIScrollView with an onDragEnded callback raised after the base drag-finish notification
 * and StopScroll to halt motion. It also adds ScrollToTop, which clears momentum and drags toward
 * the left and top of m_term. Releasing a press sets centerOnChild to report back to
 * OnCenterOnFinished. Enable and Repaint re-run the base Awake; Repaint also asks for a restrict.
 */
namespace ZalvoLio.Interaction
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [AddComponentMenu("ZalvoLioUi/Interaction/ZalvoLio ScrollView")]
    public class ScrollView : UIScrollView
    {
        /// <summary>
        /// Direction codes for DragInfo.direction.
        /// </summary>
        private const int DRAG_UP = -1;
        private const int DRAG_DOWN = 1;
        private const int DRAG_NOT_MOVE = 0;
        public UIScrollView.OnDragNotification onDragEnded;
        [SerializeField]
        private List<UIWidget> m_boundsWidgets;

        private List<DragInfo> m_lastDragInfos;

        private int m_recordDragNum;

        private int m_quickDragTimeGap;

        private long m_lastDragStartTime;

        public ScrollView()
        {
        }

        public List<UIWidget> boundsWidgets
        {
            get
            {
                return this.m_boundsWidgets;
            }
            protected internal set
            {
                // Only a different list object schedules a restrict; editing the current list in
                // place does not.
                if (!ReferenceEquals(this.m_boundsWidgets, value))
                {
                    this.m_boundsWidgets = value;
                    this.RestrictOnNextFrame();
                }
            }
        }

        public void RestrictOnNextFrame()
        {
        }

        public void Restrict()
        {
        }

        public void Drag(Vector3 dragTarget, float duration)
        {
        }

        public void StopScroll()
        {
            // Clears the spring, momentum and centring together; a later PressUp re-assigns
            // onFinished but does not re-enable centerOnChild.
            base.DisableSpring();
            base.currentMomentum = Vector3.zero;
            if (base.centerOnChild != null)
            {
                base.centerOnChild.enabled = false;
            }
        }

        protected internal void Awake()
        {
        }

        protected override void PressUp()
        {
            if (base.centerOnChild != null)
            {
                // Assigned on every release, ahead of base.PressUp.
                base.centerOnChild.onFinished = new SpringPanel.OnFinished(this.OnCenterOnFinished);
            }
            base.PressUp();
        }

        protected override void TriggerOnDragStart()
        {
            base.TriggerOnDragStart();
        }

        protected override void TriggerOnDragFinish()
        {
            base.TriggerOnDragFinish();
            // Raised after base.TriggerOnDragFinish returns; a null callback is skipped.
            if (this.onDragEnded != null)
            {
                this.onDragEnded();
            }
        }

        public void ScrollToTop(float duration, Action onFinished = null)
        {
            if (this.currentMomentum != Vector3.zero)
            {
                this.currentMomentum = Vector3.zero;
            }
            // The target uses m_term's left and top, with z left at 0.
            this.Drag(new Vector3(this.m_term.left, this.m_term.top), duration);
        }

        protected internal void Enable()
        {
            base.Awake();
        }

        protected internal void Repaint()
        {
            base.Awake();
            this.RestrictOnNextFrame();
        }

        private void OnCenterOnFinished()
        {
        }

        /// <summary>
        /// One recorded drag: a direction code and a time.
        /// </summary>
        private struct DragInfo
        {
            public int direction;
            public long time;
            public DragInfo(int _direction, long _time)
            {
                this.direction = _direction;
                this.time = _time;
            }
        }
    }
}
