/*
 * Maps each UI event type to one UIEventClass and lets callers register handlers, remove them and
 * raise them for a given type; a static instance field is also declared.
 */
using System.Collections.Generic;

namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatEventManager
	{
		/// <summary>
		/// A dictionary keeps at most one UIEventClass per event type.
		/// </summary>
		private Dictionary<UIEventType, UIEventClass> UIEventDictionary;
		private static ChatEventManager m_Instance;
			
		/// <summary>
		///派发事件
		/// </summary>
		public void RaiseUIEvent(UIEventType uiEventType, params object[] EventObj)
		{
		}
		
		/// <summary>
		///注册事件
		/// </summary>
		public void RegisterUIEvent(UIEventType uiEventType, UIEventDelegate uiEventDelegate)
		{
		}

		/// <summary>
		///删除事件
		/// </summary>
		public void RemoveUIEvent(UIEventType uiEventType, UIEventDelegate uiEventDelegate)
		{
		}
	}
}
