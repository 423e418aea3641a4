using UnityEngine;
using System;
using ZalvoLio.Interaction;

namespace ZalvoLio.Layout {
    //! LinearLayout线性布局
    [ExecuteInEditMode]
    public class LinearLayout : BoxModel {
        //! 排列方式
        public enum Orientation {
            /// <summary>
            /// Saved as an integer: Horizontal 0, Vertical 1. The field default is Horizontal.
            /// </summary>
            Horizontal,
            Vertical
        }
        #region serializable fields
        [SerializeField]
        private Orientation m_orientation = Orientation.Horizontal;
        #endregion
        /// <summary>
        /// How far the layout is pulled beyond its rest, as a share of its size: y below 0 while it
        /// is pulled down (ProfilePhotoSliderZoomer stretches the photos by it).
        /// </summary>
        public Vector2 scaleOffset;
        #region private fields
        /// <summary>
        /// This is separate from BoxModel's private m_propertyReviewer. Inside this class, the name
        /// PropertyReviewer means the nested LinearLayout.PropertyReviewer, which hides
        /// BoxModel.PropertyReviewer.
        /// </summary>
        [NonSerialized]
        private PropertyReviewer m_propertyReviewer;
        #endregion
        #region public properties
        //! OrientationChanged事件
        public event PropertyChanged<Orientation> OrientationChanged;
        #endregion

        #region protected methods

        //! 初始化PropertyReviewer后、初始化PropertyMonitor前，如果有多个属性需要设置并且希望在单个Update周期内完成，则可以进行一次性的设置。
        protected override void SetUpLinkages() {
        }

        //! 根据OrientationChanged属性发出的事件，执行这里的代码
        protected virtual void OnOrientationChanged(LinearLayout.Orientation originalValue, LinearLayout.Orientation newValue, object tag = null) {
}

        /// <summary>
        /// Overrides the BoxModel measure steps. String and string are the same type.
        /// </summary>
        protected internal override void AbmeasureWidth(String callerTag) {
        }

        protected internal override void AbmeasureHeight(string callerTag) {
        }

        protected internal override void MeasureWidth(string callerTag) {
        }

        protected internal override void MeasureHeight(string callerTag) {
        }

        protected internal override void PerformLayout() {
        }
        #endregion

        #region 属性读写器
        /// <summary>
        /// Write-only with no getter.
        /// </summary>
        /// <summary>What a layout pass was for; reposition tells listeners after one.</summary>
        public enum Method {
            AddChild
        }

        /// <summary>Frames the layout waits before it updates, so new children get their sizes.</summary>
        public int delayUpdateByFrames;

        public event Action<Method> reposition;

        public Orientation orientation {
            set {
            }
        }
        #endregion

        #region 属性值设置器
        //! 设置orientation属性
        protected internal void SetOrientation(Orientation value, string tag, bool triggerEvents) {
        }
        #endregion
        /// <summary>
        /// Private, so it does not override BoxModel's private AddReviewer. Each class has its own.
        /// </summary>
        private void AddReviewer(IPropertyMonitor monitor) {
        }
        //! 属性复查器，复查原因是当有的属性非通过属性设置器来设置时，可以通过该机制来自动处理
        public class PropertyReviewer : IPropertyReviewer {
            public LinearLayout.Orientation orientation;
            /// <summary>
            /// Protected, so subclasses of this reviewer can reach the owning LinearLayout.
            /// </summary>
            protected LinearLayout linearLayout;
            public PropertyReviewer(LinearLayout linearLayout) {
            }
            //! 读取信息，但不比对信息
            public void Snap() {
            }
            //! 读取信息，并按照比对结果执行相应联动
            public void Review() {
            }
}
    }}
