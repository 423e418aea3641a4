namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.DataPresentation;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 全部回答完的View.
    /// </summary>
    public class NumFinished : ListItemView
    {
        /// <summary>
        /// 提示语句.
        /// </summary>
        public UILabel title;

        /// <summary>
        /// Syncs the with data context.
        /// </summary>
        /// <param name="dataContext">Data context.</param>
        protected internal override void SyncWithDataContext(object dataContext)
        {
        }
    }
}
