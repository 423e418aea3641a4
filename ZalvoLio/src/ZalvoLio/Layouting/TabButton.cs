/*
 * Tab buttons that, on click, find the TabControl under their scene root, push the panels of the
 * other buttons back and move their own panel into the control's panel container. A panel is
 * pushed back by saving its BoxModel depthOffset in zPos and setting it to -999, and brought
 * forward by restoring the saved offset. ImageTabButton and ReddotTabButton derive from it and
 * override these steps and the click handler.
 */
using UnityEngine; // UnityEngine.ExecuteInEditMode, UnityEngine.GameObject, UnityEngine.Vector3
using ZalvoLio.Cupid.Common; // ZalvoLio.Cupid.Common.Controller
using ZalvoLio.Layout; // ZalvoLio.Layout.BoxModel
using Object = System.Object;

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 标签按钮。
    /// 它与TabControl协作完成标签切换控制。
    /// </summary>
    [ExecuteInEditMode]
    public class TabButton : MonoBehaviour
    {
        public GameObject tabPanelPrefab;

        public GameObject tabPanel;

        public GameObject logo;

        public UILabel label;

        public bool outline;

        /// <summary>
        /// Set only in OnClick, from the root's tab_control_container child; Activate and
        /// InactivateSiblings depend on it.
        /// </summary>
        private TabControl tabControl;
        /// <summary>
        /// Depth offset saved by Inactivate and restored by Activate; 0 until a value is first
        /// saved.
        /// </summary>
        private int zPos;
        private bool? m_isActive = null;

        //提供一个属性判断此按钮的激活状态
        public bool isActive
        {
            // The call goes through the virtual methods, so a subclass's Activate or Inactivate
            // runs.
            set
            {
                m_isActive = value;
                if (value)
                {
                    Activate();
                }
                else
                {
                    Inactivate();
                }
            }
        }

        protected virtual void Activate()
        {
            if (null == this.tabControl || null == this.tabControl.tabPanelContainer)
            {
                Debug.LogError("Try activate tabpanel but null");
            }

            if (null == this.tabControl.currentController && null == tabPanelPrefab)
            {
                Debug.LogError("Try activate tabpanel but null");
            }

            if (null != tabPanel)
            {
                tabPanel.SetActive(true);

                // The panel is moved under the control's panel container, reset to its origin with
                // no rotation and unit scale, and put on the control's layer.
                tabPanel.transform.parent = tabControl.tabPanelContainer.transform;
                tabPanel.transform.localPosition = Vector3.zero;
                tabPanel.transform.localRotation = Quaternion.identity;
                tabPanel.transform.localScale = Vector3.one;
                tabPanel.gameObject.layer = tabControl.gameObject.layer;

                BoxModel boxModel = tabPanel.GetComponent<BoxModel>();
                // A pushed-back panel gets its saved offset back: after Inactivate saved 5 and set
                // -999, this restores 5, while a panel pushed back before any save gets 0.
                if (null != boxModel && -999 == boxModel.depthOffset)
                {
                    boxModel.depthOffset = zPos;
                }

                UIWidget panelWidget = tabPanel.GetComponent<UIWidget>();
                if (null != panelWidget)
                {
                    // ResizeCollider fits the panel widget's collider to its current size.
                    panelWidget.ResizeCollider();
                }
            }
        }

        /// <summary>
        /// This saves the panel's depth offset, unless it is already pushed back, and then pushes
        /// it to -999. The panel needs a BoxModel component.
        /// </summary>
        protected virtual void Inactivate()
        {
            if (null != tabPanel)
            {
                // A second Inactivate in a row keeps the first saved value instead of saving -999.
                if (-999 != tabPanel.GetComponent<BoxModel>().depthOffset)
                {
                    zPos = tabPanel.GetComponent<BoxModel>().depthOffset;
                }

                tabPanel.GetComponent<BoxModel>().depthOffset = -999;
            }
        }

        protected virtual void InactivateSiblings()
        {
            // Nothing happens until tabControl is set, that is, before this button's first click.
            if (null == tabControl || null == tabControl.tabButtonContainer)
            {
                return;
            }

            IScrollView scrollView = tabControl.tabButtonContainer.GetComponent<IScrollView>();
            if (null != scrollView)
            {
                // Spring is disabled on the button container's IScrollView, when it has one,
                // before the siblings change.
                scrollView.DisableSpring();
            }

            // Only direct children of the button container that carry a TabButton are switched
            // off, through isActive, and this button is skipped.
            for (int i = 0; i < tabControl.tabButtonContainer.transform.childCount; i++)
            {
                GameObject child = tabControl.tabButtonContainer.transform.GetChild(i).gameObject;
                if (child != gameObject)
                {
                    TabButton tabButton = child.GetComponent<TabButton>();
                    if (null != tabButton)
                    {
                        tabButton.isActive = false;
                    }
                }
            }
        }

        protected virtual void OnClick()
        {
            int i = 0;
            GameObject root = gameObject;
            // Climbs toward the scene root, stopping after at most 100 steps.
            while (null != root.transform.parent)
            {
                root = root.transform.parent.gameObject;

                i++;

                if (i >= 100) { break; }
            }

            // The root must have a direct child named tab_control_container with a TabControl;
            // otherwise Find returns null and the GetComponent call throws.
            tabControl = root.transform.Find("tab_control_container").GetComponent<TabControl>();

            // Inactivate first saves this panel's offset and pushes it back, so Activate then
            // restores it; with offset 5 the panel ends at 5, while sibling panels end at -999.
            Inactivate();
            InactivateSiblings();
            Activate();
        }
    }

    /// <summary>
    /// 图片标签按钮。
    /// 激活与未激活时显示不同的图片。
    /// </summary>
    [ExecuteInEditMode]
    public class ImageTabButton : TabButton
    {
        public string normalSpriteName;

        public string activedSpriteName;

        protected override void Activate()
        {
        }

        protected override void Inactivate()
        {
        }

        protected override void OnClick()
        {
        }
    }

    /// <summary>
    /// 带红点的图片标签按钮。
    /// </summary>
    public class ReddotTabButton : ImageTabButton
    {
        public UISprite reddotSprite;

        public bool ishideOnClick;

        void Start()
        {
        }

        void Init()
        {
        }

        protected override void OnClick()
        {
        }
    }
}
