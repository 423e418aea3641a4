/*
 * Base for views placed in a ListView. Each setter compares with its field and, on a change, calls
 * an overridable On... method that stores the value and then calls Refresh. Refresh sets the game
 * object's own activeness to the active flag. Awake finds the UIWidget and BoxModel; with a
 * BoxModel, its frameTransformChanged events run AdjustListViewGravity. Release, also run from
 * OnDestroy, removes that handler.
 */
namespace ZalvoLio.DataPresentation
{
    using System;
    using ZalvoLio.Layout;
    using UnityEngine;

    public abstract partial class ListItemView<T> : DataView<T> where T : class
    {
        [NonSerialized]
        private ListView m_listView;

        [NonSerialized]
        private BoxModel m_boxModel;

        [NonSerialized]
        private UIWidget m_widget;

        [SerializeField]
        private bool m_keepActive;

        [SerializeField]
        private bool m_active;

        /// <summary>
        /// Set true whenever the item turns active; nothing in this class clears it.
        /// </summary>
        private bool m_hasActiveChanged;

        [SerializeField]
        private float m_deviation;

        protected ListItemView()
        {
        }

        public ListView listView
        {
            get
            {
                return this.m_listView;
            }
            set
            {
                if (!ReferenceEquals(this.m_listView, value))
                {
                    // The On... method does the store, so an override that skips base leaves
                    // listView unchanged.
                    this.OnListViewChanged(this.m_listView, value);
                }
            }
        }

        public bool keepActive
        {
            get
            {
                return this.m_keepActive;
            }
            set
            {
                if (this.m_keepActive != value)
                {
                    this.m_keepActive = value;
                    // Refresh reads only m_active, so setting keepActive does not turn a hidden
                    // item on until active is set again.
                    this.Refresh();
                }
            }
        }

        public bool active
        {
            get
            {
                return this.m_active;
            }
            set
            {
                if (this.m_active != value)
                {
                    // OnActiveChanged may store something else: with keepActive set, assigning
                    // false still leaves m_active true and the object on.
                    this.OnActiveChanged(this.m_active, value);
                }
            }
        }

        public BoxModel boxModel
        {
            get
            {
                return this.m_boxModel;
            }
        }

        public float deviation
        {
            get
            {
                return this.m_deviation;
            }
            set
            {
                if (this.m_deviation != value)
                {
                    this.OnDeviationChanged(this.m_deviation, value);
                }
            }
        }

        public float deviationRate
        {
            set
            {
                // Deviation becomes local y times the rate, e.g. y -120 and rate 0.5 give -60.
                if (this.m_deviation != (base.transform.localPosition.y * value))
                {
                    this.deviation = base.transform.localPosition.y * value;
                }
            }
        }

        protected internal virtual void OnListViewChanged(ListView originalValue, ListView newValue, object tag = null)
        {
            this.m_listView = newValue;
            if (this.m_listView == null)
            {
                // The parent setter keeps the world position; a null list view moves the item to
                // the scene root.
                base.transform.parent = null;
            }
            else
            {
                base.transform.parent = this.m_listView.transform;
            }
        }

        protected internal virtual void OnDeviationChanged(float originalValue, float newValue, object tag = null)
        {
            this.m_deviation = newValue;
            this.Refresh();
        }

        protected internal virtual void OnActiveChanged(bool originalValue, bool newValue, object tag = null)
        {
            if (this.m_keepActive)
            {
                newValue = true;
            }
            this.m_active = newValue;
            if (this.m_active)
            {
                this.m_hasActiveChanged = true;
            }
            this.Refresh();
        }

        /// <summary>
        /// Disables the BoxModel component only; the game object stays active.
        /// </summary>
        public virtual void WillHide()
        {
            if (this.boxModel != null)
            {
                this.boxModel.enabled = false;
            }
        }

        public void Refresh()
        {
            // activeSelf, not activeInHierarchy, is compared, so an item under an inactive parent
            // still gets its own flag set.
            if (base.gameObject.activeSelf != this.m_active)
            {
                base.gameObject.SetActive(this.m_active);
            }
        }

        public virtual void Release()
        {
            if (this.boxModel != null)
            {
                this.boxModel.frameTransformChanged -= this.AdjustListViewGravity;
            }
        }

        private void AdjustListViewGravity(BoxModel sender = null, PropertyChangedEventArgs<int> e = null)
        {
            if (this.listView != null)
            {
                // Gravity is y over half the frame height: with height 800, y -200 gives -0.5 and
                // y 400 gives 1; a height of 0 gives an infinite or NaN value.
                this.listView.gravity = base.transform.localPosition.y / (((float) this.listView.scrollFrame.height) / 2f);
            }
        }

        /// <summary>
        /// A copy of this item under parent, cast to the view type the caller wants.
        /// </summary>
        public TView Clone<TView>(Transform parent) where TView : Component
        {
            return UnityEngine.Object.Instantiate(this, parent) as TView;
        }

        /// <summary>
        /// Back at the parent's origin, unrotated and unscaled. The flag and the padding are the
        /// list layout's; nothing here lays items out.
        /// </summary>
        public void ResetTransform(bool animated, int[] padding = null)
        {
            base.transform.localPosition = Vector3.zero;
            base.transform.localRotation = Quaternion.identity;
            base.transform.localScale = Vector3.one;
        }

        /// <summary>
        /// The list layout's relocator and cache; nothing here keeps either.
        /// </summary>
        public void ResetReLocator(bool animated)
        {
        }

        public void ResetCache()
        {
        }

        public virtual void PrepareForReuse()
        {
            // With keepActive set the item stays active; deviation and transform are reset either
            // way.
            this.active = false;
            this.deviation = 0f;
            this.ResetTransform(false);
        }

        protected internal void Awake()
        {
            this.m_widget = base.GetComponent<UIWidget>();
            this.m_boxModel = base.GetComponent<BoxModel>();
            if (this.m_boxModel != null)
            {
                // Only with a BoxModel is gravity kept updated; without one, Refresh runs once so
                // the object matches the serialized active flag.
                this.m_boxModel.frameTransformChanged += this.AdjustListViewGravity;
            }
            else
            {
                this.Refresh();
            }
        }

        protected internal new void Start()
        {
            // Needs the UIWidget found in Awake; without one this line throws.
            base.Start();
            this.m_widget.autoResizeBoxCollider = true;
        }

        protected internal void OnDestroy()
        {
            // Release is virtual, so a subclass's Release also runs on destroy.
            this.Release();
        }
    }
}
