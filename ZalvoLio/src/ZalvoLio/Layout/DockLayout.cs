/*
 * A BoxModel subclass that overrides the two Abmeasure methods, the two Measure methods and
 * PerformLayout. It also defines the Dock enum that each DockObject stores: four edges plus Fill.
 */
using System;
using UnityEngine;
using ZalvoLio.Interaction;

namespace ZalvoLio.Layout {
    //! DockLayout
    [ExecuteInEditMode]
    public class DockLayout : BoxModel {
        //! 边靠方位
        public enum Dock {
            /// <summary>
            /// Left is 0 and Fill, the default in DockObject, is 4.
            /// </summary>
            Left,
            Right,
            Bottom,
            Top,
            Fill
        }
        #region public methods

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
    }}
