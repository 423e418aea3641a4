/*
 * Stands in a list as a lightweight item until TimeToLaunchContentView clones the content prefab
 * under it. From then on the shell passes its list view and data context to the clone and forwards
 * WillHide, Release and activation to it. The contentView setter wires a new view in, and
 * UpdateActiveness then turns the view on and makes the shell's game object follow its own active
 * flag. SyncWithDataContext is empty, so the shell itself shows nothing of the data.
 */
namespace ZalvoLio.DataPresentation
{
    using System;
    using UnityEngine;

    [AddComponentMenu("ZalvoLioUi/DataPresentation/ZalvoLio ListItemShell")]
    public class ListItemShell : ListItemView
    {
        [SerializeField]
        protected ListItemView m_contentViewPrefab;

        public Action<Action> timeToLaunchContentView
        {
            set
            {
                this.m_timeToLaunchContentView = value;
            }
        }

        private Action<Action> m_timeToLaunchContentView;
        protected ListItemView contentView
        {
            get
            {
                return this.m_contentView;
            }
            set
            {
                // Only a different reference does anything; a null value is stored without
                // releasing the old view.
                if (!ReferenceEquals(this.m_contentView, value))
                {
                    this.m_contentView = value;
                    if (this.m_contentView != null)
                    {
                        base.active = true;
                        base.deviation = 0f;
                        this.ResetCache();
                        this.m_contentView.listView = base.listView;
                        // The clone starts inactive with keepActive set; UpdateActiveness switches
                        // it on once the shell is active.
                        this.m_contentView.active = false;
                        this.m_contentView.keepActive = true;
                        this.m_contentView.dataContext = base.dataContext;
                        this.ResetTransform(false);
                        this.ResetReLocator(false);
                        this.Refresh();
                    }
                }
            }
        }

        private ListItemView m_contentView;
        public override void WillHide()
        {
            if (this.m_contentView != null)
            {
                this.m_contentView.WillHide();
            }
        }

        protected internal override void OnActiveChanged(bool originalValue, bool newValue, object tag)
        {
            base.OnActiveChanged(originalValue, newValue, tag);
            // ReferenceEquals tests only whether a reference is held, not Unity's destroyed-object
            // check.
            if (newValue && !ReferenceEquals(this.m_contentView, null))
            {
                this.m_contentView.Refresh();
            }
        }

        public override void Release()
        {
            base.Release();
            this.ReleaseContentView();
        }

        public void ReleaseContentView()
        {
            if (this.m_contentView != null)
            {
                ListItemView releasedView = this.m_contentView;
                // The field is cleared before Release, so the view is already detached from the
                // shell when its Release runs.
                this.contentView = null;
                releasedView.Release();
                this.m_contentView = null;
            }
        }

        protected internal override void SyncWithDataContext(object data)
        {
        }

        protected internal virtual void TimeToLaunchContentView(Action launch)
        {
            this.contentView = this.m_contentViewPrefab.Clone<ListItemView>(base.transform);
            // When cloning gives no ListItemView, launch is not called.
            if (this.contentView != null)
            {
                this.UpdateActiveness();
                if (launch != null)
                {
                    launch();
                }
            }
        }

        private void UpdateActiveness()
        {
            // Without a content view the shell's object stays on; with one it follows base.active,
            // e.g. active false hides the shell and leaves the content view as it is.
            if (this.m_contentView == null)
            {
                base.gameObject.SetActive(true);
            }
            else
            {
                if (base.active && !this.m_contentView.active)
                {
                    this.m_contentView.active = true;
                    this.m_contentView.Refresh();
                }
                base.gameObject.SetActive(base.active);
            }
        }
    }
}
