namespace ZalvoLio.Cupid.Question {
    using System.Collections;
    using ZalvoLio.Cupid;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Navigation;
    using UnityEngine;

    /// <summary>
    /// 查看他人信息界面.
    /// </summary>
    public class OthersQuestionController: Controller
    {
        /// <summary>
        /// 标题.
        /// </summary>
        public UILabel titleLabel;

        /// <summary>
        /// 返回按扭.
        /// </summary>
        public ButtonBehaviour backButton;

        /// <summary>
        /// 个人信息按钮.
        /// </summary>
        public ButtonBehaviour personalDataButton;

        /// <summary>
        /// 问题列表.
        /// </summary>
        public OthersQuestionListView questionContainer;

        /// <summary>
        /// 对方CupidId.
        /// </summary>
        private ulong otherPersonId;

        /// <summary>
        /// 返回页面.
        /// </summary>
        private string backScreen;

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// Raises the resume event.
        /// </summary>
        /// <param name="data">传入数据.</param>
        public override void OnResume(Hashtable data)
        {
        }

        /// <summary>
        /// 响应返回按钮.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void Back(object obj)
        {
        }

        /// <summary>
        /// Gotos the personal data.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void GotoPersonalData(object obj)
        {
        }
    }
}
