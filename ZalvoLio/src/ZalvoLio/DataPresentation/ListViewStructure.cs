/*
 * Holds the Inspector-assigned nodes of a list view: a scroll view, the content it moves, and
 * boxes for items, headers, footers and accessories. Only the scroll view and items container are
 * exposed, and the item list is read fresh from the container on each access.
 */
using UnityEngine;
using ZalvoLio.Interaction;
using ZalvoLio.Layout;

namespace ZalvoLio.DataPresentation
{
    /// <summary>
    /// ListView的基础UI框架模板，该模板定义了ListView所需存在的UI节点，Inspector中展示的
    /// 只是为了便于使用而考虑的可定制的选项
    /// </summary>
    public class ListViewStructure : MonoBehaviour
    {
        // ScrollView组件： 所有全局滚动动作的基础接口
        [SerializeField]
        private ScrollView m_scrollView;

        // 滚动的整体节点，由ScrollView通过修改其position来进行滚动
        [SerializeField]
        private BoxModel m_scrollContent;

        // 滚动节点上的宿主，承载列表展示内容
        [SerializeField]
        private BoxModel m_itemsContainer;

        // Items区域上下的Header和Footer区域，承载一些起修饰作用的辅助Items
        [SerializeField]
        private BoxModel m_headersContainer;
        [SerializeField]
        private BoxModel m_footersContainer;

        // Items区域前后的Accessories区域，
        [SerializeField]
        private BoxModel m_topAccessoriesContainer;
        [SerializeField]
        private BoxModel m_bottomAccessoriesContainer;

        /// <summary>
        /// There are no setters, so these references come only from the serialized fields.
        /// </summary>
        public ScrollView scrollView
        {
            get { return m_scrollView; }
        }

        public BoxModel itemsContainer
        {
            get { return m_itemsContainer; }
        }

        // The item views already in the items container; inactive ones are left out.
        public ListItemView[] items
        {
            // This walks the whole subtree, so item views nested inside other items count too, and
            // every read allocates a new array.
            get { return m_itemsContainer.GetComponentsInChildren<ListItemView>(); }
        }
    }
}
