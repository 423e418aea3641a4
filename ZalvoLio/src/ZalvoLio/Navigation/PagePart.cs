using UnityEngine;

namespace ZalvoLio.Navigation
{
	/// <summary>
	/// Component inside a page that receives page lifecycle notices. Its page defaults to the
	/// nearest Page above it.
	/// </summary>
	public abstract class PagePart : MonoBehaviour
	{
		[SerializeField]
		Page m_page;
		public Page page
		{
			set
			{
				// Assigning the same page does nothing. Otherwise OnPageChanged gets both the old
				// and the new page.
				if (m_page == value)
					return;

				Page from = m_page;
				m_page = value;

				OnPageChanged(from, value);
			}
		}

		protected internal virtual void OnPageChanged(Page originalValue, Page newValue) {}

		/// <summary>
		/// Occurs when the page finished shifting into display.
		/// </summary>
		protected internal virtual void OnPageShiftedIn() {}

		/// <summary>
		/// Occurs when the page finished shifting out of display.
		/// </summary>
		protected internal virtual void OnPageShiftedOut() {}

		/// <summary>
		/// Occurs when the page resumes from direct action by user or the effect of other telescreening.
		/// </summary>
		protected internal virtual void OnPageResumed() {}

		/// <summary>
		/// Occurs when the page is temporarily covered by or transferred to other telescreening.
		/// </summary>
		protected internal virtual void OnPagePaused() {}

		/// <summary>
		/// A page set in the Inspector wins over the lookup. Filling it here does not raise
		/// OnPageChanged. The part then hears that page's shifts, resumes and pauses.
		/// </summary>
		protected internal virtual void Awake()
		{
			if (m_page == null) m_page = GetComponentInParent(typeof(Page)) as Page;
			if (m_page == null) return;
			m_page.shiftedIn += OnPageShiftedIn;
			m_page.shiftedOut += OnPageShiftedOut;
			m_page.resumed += OnPageResumed;
			m_page.paused += OnPagePaused;
		}
	}
}
