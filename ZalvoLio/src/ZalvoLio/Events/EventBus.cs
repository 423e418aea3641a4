/*
 * A static relay for four application events. Subscribers attach through the events, and a caller
 * raises each with its Trigger method, which calls every subscriber in subscription order and does
 * nothing when there are none. Being static, the handlers stay referenced until removed, so
 * components pair the subscription with a removal, as RefreshTrigger does in Start and OnDestroy.
 */
namespace ZalvoLio.Events
{
    using System;
    using System.Runtime.CompilerServices;

    public static class EventBus
    {
        /// <summary>
        /// Backing multicast delegate; null while nothing is subscribed.
        /// </summary>
        private static Action beforeApplicationBackwardHandler;

        public static event Action beforeApplicationBackward
        {
            // On static accessors Synchronized locks the EventBus type itself.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                beforeApplicationBackwardHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                beforeApplicationBackwardHandler -= value;
            }
        }

        private static Action applicationBecomeActiveHandler;
        public static event Action applicationBecomeActive
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                applicationBecomeActiveHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                applicationBecomeActiveHandler -= value;
            }
        }

        private static Action applicationForwardedHandler;
        public static event Action applicationForwarded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                applicationForwardedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                applicationForwardedHandler -= value;
            }
        }

        private static Action applicationLongForwardedHandler;
        public static event Action applicationLongForwarded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                applicationLongForwardedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                applicationLongForwardedHandler -= value;
            }
        }

        public static void TriggerBeforeApplicationBackward()
        {
            // If a subscriber throws, the exception reaches the caller and later subscribers are
            // not called; this holds for every Trigger method.
            if (beforeApplicationBackwardHandler != null)
            {
                beforeApplicationBackwardHandler();
            }
        }

        public static void TriggerApplicationBecomeActive()
        {
            if (applicationBecomeActiveHandler != null)
            {
                applicationBecomeActiveHandler();
            }
        }

        public static void TriggerApplicationForwarded()
        {
            // RefreshTrigger's automatic refresh runs from this call.
            if (applicationForwardedHandler != null)
            {
                applicationForwardedHandler();
            }
        }

        public static void TriggerApplicationLongForwarded()
        {
            if (applicationLongForwardedHandler != null)
            {
                applicationLongForwardedHandler();
            }
        }
    }
}
