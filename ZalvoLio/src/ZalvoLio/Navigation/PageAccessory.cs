using ZalvoLio.Venus;
using UnityEngine;

namespace ZalvoLio.Navigation
{
	/// <summary>
	/// Designed to represent the page header or footer that is pinned on the edges of the page frame.
	/// </summary>
	public abstract class PageAccessory : NavigationUnit
	{
		PageAccessory m_instance;
		public PageAccessory instance
		{
			set { m_instance = value; }
		}

		Page m_page;
		public Page page
		{
			get { return m_page; }
			set { SetPage(value); }
		}

        /// <summary>
        /// Setting the same page does nothing. The field changes before OnPageChanged runs, so
        /// overrides already see the new page as current.
        /// </summary>
        public void SetPage(Page value, object tag = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			if (m_page == value)
				return;

            Page from = m_page;
            m_page = value;

            this.OnPageChanged(from, value, tag, shiftMode);
		}

		protected internal virtual void OnPageChanged(Page originalValue, Page newValue, object tag=null, ShiftMode shiftMode = ShiftMode.Translatory) { }

		/// <summary>
		/// Empty virtual Awake, so subclasses override it instead of declaring their own.
		/// </summary>
		protected internal virtual void Awake() { }

	}
}
