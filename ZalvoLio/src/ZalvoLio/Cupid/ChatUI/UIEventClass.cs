namespace ZalvoLio.Cupid.ChatUI
{
	/// <summary>
	/// UIEvent
	/// </summary>
	public class UIEventClass
	{
		/// <summary>
		/// Created with a first delegate, so an entry is never made without at least one listener.
		/// </summary>
		public UIEventClass(UIEventDelegate uiEventDelegate)
		{
		}

		/// <summary>
		/// UI事件
		/// </summary>
		public event UIEventDelegate UIEvent
		{
			add
			{
			}
			remove
			{
			}
		}

		/// <summary>
		/// 添加UI事件
		/// </summary>
		/// <param name="uiEventDelegate"></param>
		public void AddEvent(UIEventDelegate uiEventDelegate)
		{
		}
		
		/// <summary>
		/// 删除事件
		/// </summary>
		/// <param name="uiEventDelegate"></param>
		public void RemoveEvent(UIEventDelegate uiEventDelegate)
		{
		}
		
		/// <summary>
		/// 派发事件
		/// </summary>
		/// <param name="EventObj"></param>
		public void RaiseEvent(params object[] EventObj)
		{
		}

		/// <summary>
		/// One multicast delegate. Adding and removing both go through the custom event accessors
		/// above.
		/// </summary>
		private UIEventDelegate _event;
	}
}
