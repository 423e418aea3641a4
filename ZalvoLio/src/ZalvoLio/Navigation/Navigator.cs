/*
 * Drives page navigation. A Navigator keeps the visit on screen, a stack of earlier visits, and
 * header and footer accessories placed into their containers. Goto pushes the outgoing visit, or
 * pops back to a visit already in history, while Back pops to a chosen depth. Both then call
 * PerformVisitShift, whose finish callback sets the current visit and raises visitChanged, with
 * VisitShiftEventTag carrying the shift type and that callback. Start creates the history stack,
 * so navigation needs Start to have run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using ZalvoLio;
using ZalvoLio.Layout;
using ZalvoLio.Venus;
using Object = UnityEngine.Object;

namespace ZalvoLio.Navigation
{
	public class VisitShiftEventTag
	{
		public string type;
		public bool tweenShiftProgress;
		public System.Action onSwitchFinished;

		/// <summary>
		/// PerformVisitShift replaces a null or non-tag argument with a Goto tag.
		/// </summary>
		public static readonly VisitShiftEventTag defaultValue = null;
	}

	public class Navigator : MonoBehaviour
	{

		#region Instance & Fields

		[NonSerialized]
		float m_pageSwitchDuration;
		/// <summary>
		/// Null until Start creates it; Back and Goto read it without a check.
		/// </summary>
		[NonSerialized]
		Stack<Visit> m_backVisits;
		/// <summary>
		/// Changed only in the finish callbacks of Back and Goto.
		/// </summary>
		[NonSerialized]
		Visit m_currentVisit = null;
		public event PropertyChanged<Visit> visitChanged;

		[SerializeField]
		Visit m_startVisit;

		[NonSerialized]
		PageAccessory m_pageHeader = null;
		public event PropertyChanged<PageAccessory> pageHeaderChanged;

		[NonSerialized]
		PageAccessory m_pageFooter = null;
		public event PropertyChanged<PageAccessory> pageFooterChanged;

		[SerializeField]
		FrameLayout m_pageFrame;
		[SerializeField]
		LinearLayout m_translationContainer;
		[SerializeField]
		BoxModel m_headerContainer;
		[SerializeField]
		BoxModel m_footerContainer;
		
		[NonSerialized]
		bool m_started = false;

		[NonSerialized]
		float m_shiftProgress = 0;
		/// <summary>
		/// True from the start of Back or Goto until their finish callback runs.
		/// </summary>
		[SerializeField]
		private bool isGotoSwitching;

		#region BackVisits

		public Stack<Visit> backVisits
		{
			get { return m_backVisits; }
		}

		public event Action<Navigator> backVisitsChanged;

		#endregion

		#region Performing Other Sources

		[NonSerialized]
		System.Action<float, string> m_performShiftProgress;
		/// <summary>
		/// Custom accessors wrap a private delegate, which SetShiftProgress invokes with the
		/// progress and the tag.
		/// </summary>
		public event System.Action<float, string> performShiftProgress
		{
			add { m_performShiftProgress += value; }
			remove { m_performShiftProgress -= value; }
		}

		#endregion

		#endregion

        /// <summary>
        /// The Navigator whose Awake ran last.
        /// </summary>
        public static Navigator top { get; private set; }
        private bool m_isShifting;
        private bool m_isFirstPage;
        private DateTime lastBackTime;

		#region Public Accessors

        public PageAccessory pageHeader
		{
			set { SetPageHeader(value); }
		}

		public PageAccessory pageFooter
		{
			set { SetPageFooter(value); }
		}

        public float shiftProgress
        {
            set { SetShiftProgress(value); }
        }

        /// <summary>
        /// The visit now shown.
        /// </summary>
        public Visit context
        {
            get { return m_currentVisit; }
        }

		#endregion

        public void OnShiftIn()
        {
            m_isShifting = true;
            m_isFirstPage = false;
        }

        public void OnShiftOut()
        {
            m_isShifting = true;
            m_isFirstPage = false;
        }

		/// <summary>
		/// Depth counts from the most recent visit, since Stack.ToArray lists the top first: after
		/// A, B, C were pushed, depth 2 picks B and any out-of-range depth picks the oldest, A.
		/// With empty history only the callback runs, with no shift and no visitChanged.
		/// </summary>
		public void Back(int depth = 1, Action onSwitchFinished = null)
		{
            Visit toVisit = null;
			if(depth > 0 && depth <= m_backVisits.Count)
			{
                toVisit = m_backVisits.ToArray()[depth-1];
            }
			else if(m_backVisits.Count>0)
			{
                toVisit = m_backVisits.ToArray()[m_backVisits.Count - 1];
            }
            else
            {
                if (onSwitchFinished != null)
                    onSwitchFinished();
                return;
            }

            Visit fromVisit = m_currentVisit;
            isGotoSwitching = true;
			{
                Visit popped;
                // Pops up to and including the target, so with A, B, C and target B, both C and B
                // leave history and A remains.
                do
                {
                    popped = m_backVisits.Pop();
                }
                while (popped != toVisit);

                if (backVisitsChanged != null)
                    backVisitsChanged(this);
			}

            PerformVisitShift(fromVisit,
					  toVisit,
					  new VisitShiftEventTag
					  {
						  type = ShiftType.Back,
                          onSwitchFinished = () =>
                          {
                              m_currentVisit = toVisit;
                              this.isGotoSwitching = false;
                              if (visitChanged != null)
                                  visitChanged(fromVisit, toVisit, null);
                              if (onSwitchFinished != null)
                                  onSwitchFinished();
                          }
					  }
                      );
		}

		public virtual void Goto(Visit visit, System.Action onSwitchFinished = null)
		{
            Visit fromVisit = m_currentVisit;

            isGotoSwitching = true;
			{
                // Going to a visit already in history pops it and everything above it, and the
                // outgoing visit is not pushed.
                if (m_backVisits.Contains(visit))
                {
                    Visit popped;
                    do
                    {
                        popped = m_backVisits.Pop();
                    }
                    while (popped != visit);
                }
                else if (fromVisit != null && !m_backVisits.Contains(fromVisit))
                {
                    m_backVisits.Push(fromVisit);
                    // displayIndex records the depth from the bottom of the stack: the first visit
                    // pushed gets 1.
                    fromVisit.displayIndex = m_backVisits.Count;
                }

                // Raised even when history did not change.
                if (backVisitsChanged != null)
                    backVisitsChanged(this);
			}
		
			System.Action unfocusAction = ()=>{
                    m_currentVisit = visit;
                    // A displayIndex of 0 sets the first-page flag; pushes in this method only
                    // assign 1 or more.
                    if (visit.displayIndex == 0)
                        m_isFirstPage = true;
                    else
                        m_isFirstPage = false;
                    this.isGotoSwitching = false;
                    if (visitChanged != null)
                        visitChanged(fromVisit, visit, null);
                    if (onSwitchFinished != null)
                        onSwitchFinished();
			};

			PerformVisitShift(fromVisit, 
					  visit,
					  new VisitShiftEventTag
					  {
						  type = ShiftType.Goto,
                          onSwitchFinished = unfocusAction,
					  }
                      );
		}

		public void Goto(string pagePath, object pageData = null, bool historyAffecting = true, string pageId = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			string key = ZalvoLio.Path.FindLeaf(pagePath);

			//reuse a page that is already in the history
			foreach(Visit element in m_backVisits)
			{
				// Matches visits whose prefab id equals the path's leaf and, when pageId is given,
				// whose id equals pageId; the first match from the top of history wins.
				if(element.pagePrefab != null && element.pagePrefab.id == key && (string.IsNullOrEmpty(pageId) || element.id == pageId))
				{
					Goto(element);
					return;
				}
			}

			// A new instance is loaded from Resources only when no history entry matches; a result
			// that is not a GameObject, or one without a Page, throws InvalidOperationException.
			GameObject instance = Instantiate(Resources.Load(pagePath)) as GameObject;
			if(instance == null)
				throw new InvalidOperationException("Loading " + pagePath + " is failed!");

			Page page = instance.GetComponent(typeof(Page)) as Page;
			if(page)
				Goto(page, pageData, historyAffecting, pageId, shiftMode);
			else
				throw new InvalidOperationException(pagePath + " is not a valid page target!");
		}

		public void Goto(Page pagePrefab, object pageData = null, bool historyAffecting = true, string pageId = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			// The visit is bound to this navigator, and a non-empty pageId replaces its id.
			Visit toVisit = new Visit(pagePrefab, pageData, historyAffecting, null, shiftMode) { navigator = this };
			if (!string.IsNullOrEmpty(pageId))
				toVisit.id = pageId;
			Goto(toVisit);
		}

        public void SetPageHeader(PageAccessory pageHeader, object tag = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			PageAccessory from = m_pageHeader;
			PageAccessory to = pageHeader;
			// Passing the current header again does nothing, not even raising the event.
			if (from == to)
				return;

			m_pageHeader = to;

			if (pageHeaderChanged != null)
				pageHeaderChanged(from, to, tag);

			PerformPageHeaderShift(from, to, tag);
		}

        public void SetPageFooter(PageAccessory pageFooter, object tag = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			PageAccessory from = m_pageFooter;
			PageAccessory to = pageFooter;
			if (from == to)
				return;

			m_pageFooter = to;

			// The old footer is detached from its page before listeners hear of the change; the
			// header setter does not do this.
			if (from)
				from.page = null;

			if (pageFooterChanged != null)
				pageFooterChanged(from, to, tag);

			PerformPageFooterShift(from, to, tag);
		}

		public void SetShiftProgress(float shiftProgress, string tag = null)
		{
			m_shiftProgress = shiftProgress;
			if (m_performShiftProgress != null)
				m_performShiftProgress(shiftProgress, tag);
		}

		#region Vertical Scrolling

		/// <summary>
		/// Brings the scroll views of the page shown (the active ones) back to their start.
		/// </summary>
		public void ScrollToTop()
		{
			foreach (UIScrollView scrollView in GetComponentsInChildren<UIScrollView>())
				scrollView.ResetPosition();
		}

		#endregion

		#region Visit Switching Utilities

		protected virtual void PerformVisitShift(Visit from, Visit to, object tag = null)
		{
			// Back and Goto pass a VisitShiftEventTag, which is not a string, so progress 0 is
			// reported with a null tag.
			SetShiftProgress(0, tag as string);

            VisitShiftEventTag eventTag = tag as VisitShiftEventTag ?? new VisitShiftEventTag
                {
                    type = ShiftType.Goto,
                    tweenShiftProgress = false
                };

			// In fade-in-fade-out (modal) mode the incoming visit shifts in over the current one, which is paused,
			// not shifted out. In every other mode the outgoing visit shifts out first; going back from a modal
			// visit resumes the visit it paused.
			switch (to.shiftMode)
			{
			case ShiftMode.FadeInFadeOut:
                to.TriggerShiftIn();
                if (from != null)
                    from.TriggerPause();
				break;

			default:
                if (from != null)
                    from.TriggerShiftOut();
                if (from != null && from.shiftMode == ShiftMode.FadeInFadeOut && eventTag.type == ShiftType.Back)
                    to.TriggerResume();
                else
                    to.TriggerShiftIn();
				break;
			}

			// Progress 1 is reported with the shift type as its tag, and only then does the finish
			// callback run, within this same call.
			SetShiftProgress(1, eventTag.type);

			if (eventTag.onSwitchFinished != null)
				eventTag.onSwitchFinished();
		}

		#endregion

		#region Header & Footer Switching Utities

		protected virtual void PerformPageHeaderShift(PageAccessory from, PageAccessory to, object tag = null)
		{
			if (from)
				from.TriggerShiftOut();

			if (to)
			{
				// AppendChild reparents the new header and resets its local transform; without a
				// container it stays where it is.
				if (m_headerContainer)
					m_headerContainer.AppendChild(to);
				to.TriggerShiftIn();
			}
		}

		protected virtual void PerformPageFooterShift(PageAccessory from, PageAccessory to, object tag = null)
		{
			if (from)
				from.TriggerShiftOut();

			if (to)
			{
				if (m_footerContainer)
					m_footerContainer.AppendChild(to);
				to.TriggerShiftIn();
			}
		}

		#endregion

		#region Ordinary Methods

		protected virtual void Awake()
		{
            // Takes the first active PageAccessory at or under this object directly, without
            // raising pageHeaderChanged or shifting it in.
            m_pageHeader = (PageAccessory)GetComponentInChildren(typeof(PageAccessory));
            top = this;
		}

		protected virtual void Start()
		{
			GameObject child = null;
			for (int i = 0;i < m_translationContainer.transform.childCount;i++)
			{
				child = m_translationContainer.transform.GetChild(i).gameObject;
				if(child)
				{
					// Every child of the translation container is reset to the world origin, with
					// no rotation and unit scale, before the first visit.
					child.transform.position = Vector3.zero;
					child.transform.rotation = Quaternion.Euler(0, 0, 0);
					child.transform.localScale = Vector3.one;
				}
			}
			// The stack must exist before Goto, which reads it.
			m_backVisits = new Stack<Visit>();
			if (m_startVisit != null)
			{
				m_started = true;
				Goto(m_startVisit);
			}
		}

		protected virtual void OnDestroy()
		{
		}

		#endregion
	}
}
