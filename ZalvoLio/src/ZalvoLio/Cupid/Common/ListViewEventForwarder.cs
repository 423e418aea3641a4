/*
 * Start hands the parent's UIScrollView onDragFinished to AddOnScrollFinishedTarget; a parent
 * lacking a UIScrollView makes Start throw a NullReferenceException.
 */
namespace ZalvoLio.Cupid.Common
{
    using UnityEngine;

    [ExecuteInEditMode]
    public class ListViewEventForwarder : UIForwardEvents
    {
        public ListViewEventForwarder()
        {
        }

        private void Start()
        {
            base.AddOnScrollFinishedTarget(base.transform.parent.GetComponent<UIScrollView>().onDragFinished);
        }
    }
}
