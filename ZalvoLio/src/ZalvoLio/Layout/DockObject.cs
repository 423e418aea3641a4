/*
 * A BoxModelPartner that stores one DockLayout.Dock value per GameObject, serialized and Fill by
 * default, and declares DockChanged for announcing changes. It follows the same pattern as
 * BoxModel: a write-only dock property, a SetDock setter taking a tag and a triggerEvents flag,
 * and a nested PropertyReviewer holding its own copy of the dock value.
 */
using UnityEngine;
using System;
using ZalvoLio.Interaction;

namespace ZalvoLio.Layout {
    //! DockObject, 承载一个对象并将其依靠附着到Dock边
    [ExecuteInEditMode]
    public class DockObject : BoxModelPartner {
        /// <summary>
        /// A private field without SerializeField, so Unity does not save it and it starts null.
        /// </summary>
        private BoxModel m_boxModel;
        [NonSerialized]
        private PropertyReviewer m_propertyReviewer;
        #region serializable fields
        [SerializeField]
        private DockLayout.Dock m_dock = DockLayout.Dock.Fill;
        #endregion
        #region public properties
        //! DockChanged事件
        public event PropertyChanged<DockLayout.Dock> DockChanged;
        #endregion

        // Dock的切换事件，需要在此切换布局、父对象等属性
        private void OnDockChanged(DockLayout.Dock originalValue, DockLayout.Dock newValue, object tag) {
        }

        //! OnInitialized()在BoxModel的Initialize()执行时被调用，这是BoxModel链接完毕并准备好迎接其他伙伴们之前进入该方法.
        public override void OnInitialized() {
        }
        //! OnDestroy
        private void OnDestroy() {
        }
        #region public property methods
        //! 设置dock属性的值
        public DockLayout.Dock dock
        {
            set {
            }
        }
        #endregion

        #region 属性值设置器
        //! 设置dock属性值
        protected internal void SetDock(DockLayout.Dock value, string tag, bool triggerEvents) {
        }
        #endregion
        //! 属性复查器，复查原因是当有的属性非通过属性设置器来设置时，可以通过该机制来自动处理
        public class PropertyReviewer : IPropertyReviewer {
            /// <summary>
            /// The reviewer's copy of the dock value, read from the DockObject held in
            /// m_dockObject.
            /// </summary>
            public DockLayout.Dock dock;
            private DockObject m_dockObject;
            public PropertyReviewer(DockObject dockObject) {
            }
            public void Snap() {
            }
            public void Review() {
            }
}
    }}
