/*
 * A MonoBehaviour base with one virtual, empty method per input event kind. Each method receives
 * an EventContext and, where the event carries one, a flag, delta, text, key or dragged object.
 * Subclasses override only the events they handle; nothing in this class calls the methods.
 */
namespace ZalvoLio.Interaction
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Not abstract, so as a component it accepts every event and does nothing with any.
    /// </summary>
    public class EventHandler : MonoBehaviour
    {
        public EventHandler()
        {
        }

        /// <summary>
        /// Every method returns at once, so an override need not call base.
        /// </summary>
        public virtual void OnHoverBubbling(bool isOver, EventContext eventContext)
        {
        }

        public virtual void OnPressBubbling(bool isDown, EventContext eventContext)
        {
        }

        public virtual void OnClickBubbling(EventContext eventContext)
        {
        }

        public virtual void OnDoubleClickBubbling(EventContext eventContext)
        {
        }

        public virtual void OnSelectBubbling(bool selected, EventContext eventContext)
        {
        }

        public virtual void OnDragStartBubbling(EventContext eventContext)
        {
        }

        public virtual void OnDragBubbling(UnityEngine.Vector2 delta, EventContext eventContext)
        {
        }

        public virtual void OnDragOverBubbling(UnityEngine.GameObject draggedObject, EventContext eventContext)
        {
        }

        public virtual void OnDragOutBubbling(UnityEngine.GameObject draggedObject, EventContext eventContext)
        {
        }

        public virtual void OnDragEndBubbling(EventContext eventContext)
        {
        }

        public virtual void OnDropBubbling(UnityEngine.GameObject drag, EventContext eventContext)
        {
        }

        public virtual void OnInputBubbling(string text, EventContext eventContext)
        {
        }

        public virtual void OnTooltipBubbling(bool show, EventContext eventContext)
        {
        }

        public virtual void OnScrollBubbling(float delta, EventContext eventContext)
        {
        }

        public virtual void OnKeyBubbling(UnityEngine.KeyCode key, EventContext eventContext)
        {
        }
    }
}
