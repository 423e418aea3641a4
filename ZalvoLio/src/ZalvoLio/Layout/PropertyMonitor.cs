/*
 * Groups IPropertyReviewer objects for one BoxModel. AddReviewer and RemoveReviewer manage the
 * group, and Snap and Review are its public operations. The constructor takes the BoxModel, an
 * autoSnap flag that defaults to false, and an optional initializer that receives the monitor
 * itself. Snap and Review actions are kept as Action fields, the public batching flag starts
 * false, and the class implements IDisposable.
 */
using System;
using UnityEngine;
using BoxModel = ZalvoLio.Layout.BoxModel;

namespace ZalvoLio.Layout {
    //# 属性监视器，当属性更改时可能需要触发相应的联动操作
    public class PropertyMonitor : IDisposable, IPropertyMonitor {
        //! 是否批处理模式，当批处理模式时，在使用着期间不会进行复查，直到使用完成才恢复为非批处理模式。
        public bool batching = false;
        private BoxModel m_boxModel;
        private Action m_snap;
        private Action m_review;
        #region 批量自动处理
        #region Constructor
        //! 构造一个PropertyMonitor实例
        public PropertyMonitor(BoxModel boxModel, bool autoSnap = false,
            Action<IPropertyMonitor> initialize = null) {
        }
        //! 添加一个属性复查器
        public void AddReviewer(IPropertyReviewer reviewer) {
        }
        //! 移除一个属性复查器
        public void RemoveReviewer(IPropertyReviewer reviewer) {
}

        #endregion

        #region public methods
        //! 对注册了的所有属性复查器执行读取属性信息动作
        public void Snap() {
        }

        //! 对注册了的所有属性复查器执行复查比对动作
        public void Review() {
        }
        #endregion
        #endregion

        #region IDisposable部分
        public void Dispose() {
        }
        #endregion
        private static void Demo() {
}}}
