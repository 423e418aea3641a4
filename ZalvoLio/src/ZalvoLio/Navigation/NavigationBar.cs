/*
 * A page header bar that keeps a title label in step with its page and shows the default back
 * button only while the navigator holds history. When its page changes, it moves its titleChanged
 * subscription from the old page to the new one, drops any alternate label and refreshes the back
 * button. Title text goes to the alternate label when one is set, otherwise to the main label.
 * Awake must record the default back button before Start shifts the title box right to clear the
 * left column.
 */
using System;
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Layouting;
using ZalvoLio.Layout;
using ZalvoLio.Venus;

namespace ZalvoLio.Navigation
{
	public class NavigationBar : PageAccessory
	{
		[SerializeField]
		Transform m_leftColumn;
		[SerializeField]
		Transform m_centerColumn;
		[SerializeField]
		Transform m_rightColumn;

		[SerializeField]
		UILabel m_titleLabel;
		public UILabel titleLabel
		{
			// Hides the label held so far before taking the new one; Awake passes the label
			// already held, so that label itself is deactivated.
			set
			{
				if (m_titleLabel)
					m_titleLabel.gameObject.SetActive(false);
				m_titleLabel = value;
			}
		}
		[NonSerialized]
		UILabel m_titleLabelAlt;
		public UILabel titleLabelAlt
		{
			// Unlike the main label, here it is the new alternate label that gets hidden.
			set
			{
				m_titleLabelAlt = value;
				if (m_titleLabelAlt)
					m_titleLabelAlt.gameObject.SetActive(false);
			}
		}
		[SerializeField]
		UIButton m_backButton;
		[NonSerialized]
		UIButton m_backButtonDefault;

		[NonSerialized]
		UIButton m_leftButton;

		[NonSerialized]
		UIButton m_actionButton;

		/// <summary>
		/// With an enclosing page, going back waits for that page's ConfirmToBack; without one it
		/// goes back at once. Nothing happens when no navigator encloses the bar.
		/// </summary>
		[ContextMenu("Back")]
		public void Back()
		{
			Page page = GetComponentInParent(typeof(Page)) as Page;
			if (page)
				page.ConfirmToBack(()=>{
					Navigator navigator = (Navigator)GetComponentInParent(typeof(Navigator));
					if (navigator) navigator.Back();
				});
			else
			{
				Navigator navigator = (Navigator)GetComponentInParent(typeof(Navigator));
				if (navigator) navigator.Back();
			}
		}

        protected internal override void OnPageChanged(Page originalValue, Page newValue, object tag = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			if (originalValue)
			{
				originalValue.titleChanged -= UpdateTitleLabelText;
				// The alternate label belonged to the page that left, so titles fall back to the
				// main label.
				m_titleLabelAlt = null;
			}

			if (newValue)
			{
                newValue.titleChanged += UpdateTitleLabelText;
            }

            Navigator navigator = (Navigator)GetComponentInParent(typeof(Navigator));

            UpdateBackButtonActivation(navigator);

			base.OnPageChanged(originalValue, newValue, tag, shiftMode);
		}

		void UpdateTitleLabelText(string originalValue, string newValue, object tag=null)
		{
            // Skips with a warning when there is no alternate label and the main label is missing
            // or inactive in the hierarchy.
            if ((m_titleLabel == null || m_titleLabel.gameObject.activeInHierarchy == false) && m_titleLabelAlt == null)
			{
				Debug.LogWarning("You Cannot Set NothingTitle!");
				return;
			}

			if (m_titleLabelAlt)
			{
				m_titleLabelAlt.text = newValue;
			}
			else
			{
				m_titleLabel.text = newValue;
			}
		}

		#region Back Button Functionality

		void UpdateBackButtonActivation(Navigator navigator)
		{
            // Visibility is managed only while the back button is still the one recorded in Awake;
            // it shows when the navigator has at least one back visit.
            if (m_backButtonDefault && m_backButton == m_backButtonDefault)
			{
                if (navigator != null && navigator.backVisits != null && navigator.backVisits.Count > 0)
                    m_backButtonDefault.gameObject.SetActive(true);
                else
                    m_backButtonDefault.gameObject.SetActive(false);
			}
            // The button component is re-enabled whenever it exists, apart from its object's
            // active state.
            if (m_backButtonDefault != null)
                m_backButtonDefault.enabled = true;
        }

		#endregion

		public override void Resume()
		{
			base.Resume();
		}

		#region Unity Message(s)

		void Awake()
		{
			titleLabel = m_titleLabel;

			if (m_backButton)
                m_backButtonDefault = m_backButton;
		}

		void Start()
		{
			FlowLayout layout = GetComponentInChildren<FlowLayout>(true);
			UpdateLeftView(layout);
		}

		private void UpdateLeftView(FlowLayout layout)
		{
			Page self = (Page)GetComponentInParent(typeof(Page));
			if(self == null)
				return;

            BoxModel parentContainer;

            // An object name containing "Layout" selects the box above the left column; any other
            // name selects the nearest BoxModel at or above the layout.
            if (layout.name.Contains("Layout"))
            {
                parentContainer = m_leftColumn.parent.GetComponent<BoxModel>();
            }
            else
            {
                parentContainer = (BoxModel)layout.GetComponentInParent(typeof(BoxModel));
            }

			if(parentContainer)
			{
				BoxModel titleLabel;
				if (m_titleLabelAlt)
				{
					titleLabel = (BoxModel)m_titleLabelAlt.GetComponentInParent(typeof(BoxModel));
				}
				else
				{
					titleLabel = (BoxModel)m_titleLabel.GetComponentInParent(typeof(BoxModel));
				}
				if (titleLabel)
				{
					// Shifts the title right. If the default back button sits in the left column,
					// the shift is that button's left margin; otherwise it is the layout width. A
					// margin of 12 moves the title 12 units right.
					titleLabel.position += new ZalvoLio.Vector3<int>
					{
						x = (m_backButtonDefault && m_leftColumn.FindChild(m_backButtonDefault.name)) ? m_backButtonDefault.GetComponent<BoxModel>().margin.left : layout.width
					};
				}
			}
		}

		#endregion
	}
}
