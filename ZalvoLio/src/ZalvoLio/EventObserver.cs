/*
 * Declares a singleton that maps event paths to lists of handlers, with methods to add, remove and
 * trigger them. Every method body is empty.
 */
using System.Collections.Generic;

namespace ZalvoLio
{
	public class EventObserver
	{
		private static EventObserver m_instance;
		private static readonly object locky = null;
		private Dictionary<object, List<EventObserverHandler>> m_recorder;

		private EventObserver()
		{
		}

		public void AddEventListener(object path, EventObserverHandler handler)
		{
		}

		public void RemoveEventListener(object path, EventObserverHandler handler)
		{
		}

		public void TriggerEvent(object path, object target)
		{
		}
	}
}
