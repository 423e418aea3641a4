/*
 * A BoxModel subclass that runs in edit mode and overrides the two Abmeasure methods, the two
 * Measure methods and PerformLayout, adding no fields of its own.
 */
using System;
using UnityEngine;
using ZalvoLio.Interaction;

namespace ZalvoLio.Layout {
    [ExecuteInEditMode]
    //! FrameLayout
    public class FrameLayout : BoxModel {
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
