namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.Cupid;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.DataPresentation;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
	using UnityEngine;
	using ZalvoLio.Venus.Manager;
    using ZalvoLio.UnityNetwork;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 回答问题页，只显示
    /// </summary>
    public class AnswerQuestionPage : Page
    {
        /// <summary>
        /// Controller element of the page.
        /// </summary>
        public AnswerQuestionController controller;

        /// <summary>
        /// Raises the data changed event.
        /// </summary>
        /// <param name="originalValue">Original value.</param>
        /// <param name="newValue">New value.</param>
        /// <param name="tag">Tag.</param>
        protected override void OnDataChanged(object originalValue, object newValue, object tag)
        {
        }
    }
}
