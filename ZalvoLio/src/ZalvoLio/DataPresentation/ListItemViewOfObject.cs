/*
 * Non-generic list item view over object, which needs a BoxModel and UIWidget alongside it.
 */
using UnityEngine;
using ZalvoLio.Layout;

namespace ZalvoLio.DataPresentation
{
    [RequireComponent(typeof(BoxModel))]
    [RequireComponent(typeof(UIWidget))]
    [AddComponentMenu("ZalvoLioUi/DataPresentation/ZalvoLio ListItemView")]
    public class ListItemView : ListItemView<object> { }
}
