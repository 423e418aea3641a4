namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.DataPresentation;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 显示已经回答的问题行.
    /// </summary>
    public class NumAnswered : ListItemView
    {
        /// <summary>
        /// 转移话题的标题.
        /// </summary>
        public UILabel title;

        /// <summary>
        /// 副标题.
        /// </summary>
        public UILabel subtitle;

        /// <summary>
        /// Syncs the with data context.
        /// </summary>
        /// <param name="dataContext">Data context.</param>
        protected internal override void SyncWithDataContext(object dataContext)
        {
        }
    }
}
