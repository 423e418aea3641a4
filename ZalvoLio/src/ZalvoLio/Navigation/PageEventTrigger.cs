/*
 * Runs NGUI EventDelegate lists set in the Inspector when the page shifts in, shifts out, resumes
 * or pauses. PagePart's Awake subscribes these overrides to the page's events, and each list is
 * executed only when it is not null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Navigation
{
	[AddComponentMenu("ZalvoLioUi/Navigation/ZalvoLio PageEventTrigger")]
	public class PageEventTrigger : PagePart
	{
		public List<EventDelegate> onPageShiftedIn;

		public List<EventDelegate> onPageShiftedOut;

		public List<EventDelegate> onPageResumed;

		public List<EventDelegate> onPagePaused;

		protected internal override void OnPageShiftedIn() { if (onPageShiftedIn != null) EventDelegate.Execute(onPageShiftedIn); }

		protected internal override void OnPageShiftedOut() { if (onPageShiftedOut != null) EventDelegate.Execute(onPageShiftedOut); }

		protected internal override void OnPageResumed() { if (onPageResumed != null) EventDelegate.Execute(onPageResumed); }

		protected internal override void OnPagePaused() { if (onPagePaused != null) EventDelegate.Execute(onPagePaused); }
	}
}
