/*
 * Publish options page with two option widgets, noNameContainer and destroyOnTimeContainer. It
 * overrides Page's Awake and OnDataChanged, and SetTypeData takes an option type with its selected
 * value.
 */
using UnityEngine;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;

namespace ZalvoLio
{
    /// <summary>
    /// 发布器page
    /// </summary>
    public class NearbyPublishOptionPage : Page
    {
        public UIWidget noNameContainer;
        public UIWidget destroyOnTimeContainer;

        /// <summary>
        /// The container and type currently being edited.
        /// </summary>
        UIWidget currentContainer;
        int currentType;

        protected override void Awake()
        {
        }

        protected override void OnDataChanged(object originalValue, object newValue, object tag = null)
        {
        }

        private void SetTypeData(int type, int selected)
        {
        }
    }
}
