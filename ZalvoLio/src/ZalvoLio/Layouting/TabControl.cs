using UnityEngine; // UnityEngine.ExecuteInEditMode, UnityEngine.GameObject
using ZalvoLio.Cupid.Common; // ZalvoLio.Cupid.Common.Controller
using Object = System.Object;

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 标签按钮控制组件。
    /// 它需要与TabButton协作。
    /// </summary>
    [ExecuteInEditMode]
    public class TabControl : MonoBehaviour
    {
        /// <summary>
        /// 标签面板容器。
        /// </summary>
        public GameObject tabPanelContainer;

        /// <summary>
        /// 标签按钮容器。
        /// </summary>
        public GameObject tabButtonContainer;

        /// <summary>
        /// 获取/设置激活的标签按钮。
        /// </summary>
        public TabButton activeTabButton;

        /// <summary>
        /// 当前控制器。
        /// </summary>
        [HideInInspector]
        public Controller currentController;

        protected virtual void Awake()
        {
        }

        /// <summary>
        /// This is the entry point for selecting a tab by index from outside.
        /// </summary>
        public void SetSelectIndex(int index)
        {
            // The button at that place in the button container is clicked as if by the user.
            activeTabButton = tabButtonContainer.transform.GetChild(index).GetComponent<TabButton>();
            activeTabButton.SendMessage("OnClick");
        }
    }
}
