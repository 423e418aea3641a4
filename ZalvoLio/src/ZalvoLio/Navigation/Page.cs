/*
 * A Page is the navigable screen unit. Its sealed Trigger methods run the matching overridable
 * hook, raise an event that PageParts subscribe to, and enable or disable the page's left and
 * action buttons. The title and data setters call an overridable handler and then raise a change
 * event, which NavigationBar listens to for the title. Start records every sprite under the page
 * and points each one at the page's own atlas of the same name. Two static handlers send the UI to
 * a login view or to a start page.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Layout;
using ZalvoLio.Venus;

namespace ZalvoLio.Navigation
{
	public class Page : NavigationUnit
	{
		/// <summary>
		/// Shared across all pages: every Page's Start adds its atlas names here.
		/// </summary>
		private static HashSet<string> StaticAtlases = new HashSet<string>();
		private static Dictionary<string, Page> s_reusables = new Dictionary<string, Page>();
		/// <summary>
		/// RevertAtlasRefrence matches sprites to these atlases by atlas name.
		/// </summary>
		public List<UIAtlas> atlases = new List<UIAtlas>();

		[SerializeField]
		bool m_recyclable;
		[SerializeField]
		string m_id;
		[SerializeField]
		protected string m_statId;
		[SerializeField]
		string m_title;
		[SerializeField]
		object m_data;
		[SerializeField]
		bool m_hideBackButton;
		[SerializeField]
		PageAccessory m_headerPrefab;
		[SerializeField]
		PageAccessory m_footerPrefab;

		[SerializeField]
		UIButton m_leftButtonPrefab;
		[SerializeField]
		UIButton m_actionButtonPrefab;

		[NonSerialized]
		PageAccessory m_header;
		[NonSerialized]
		PageAccessory m_footer;
        [NonSerialized]
		UIButton m_leftButton;
		[NonSerialized]
		UIButton m_actionButton;

		public event PropertyChanged<string> titleChanged;
		public event PropertyChanged<object> dataChanged;

		public virtual void Refresh()
		{

		}

		/// <summary>Raises the title change again, so the navigation bar and its buttons take the page's settings anew.</summary>
		protected void NotifyConfigChanged()
		{
			// The setter has no equality check, so assigning the same title still runs
			// OnTitleChanged and titleChanged.
			title = title;
		}

        [NonSerialized]
        List<UISprite> m_refrencedSprites;

		/// <summary>
		/// For each sprite, finds a page atlas with the same name as the sprite's current atlas
		/// and, if that atlas holds the sprite's name, swaps in the page's atlas object. Null
		/// sprites, sprites without an atlas and unmatched atlases are skipped; a sprite name that
		/// is missing logs an error and is skipped.
		/// </summary>
		void RevertAtlasRefrence(List<UISprite> spriteList)
		{
			foreach(var sprite in spriteList)
			{
				if (sprite == null || sprite.atlas == null)
					continue;
                UIAtlas atlas = atlases.Find(a => a != null && a.name == sprite.atlas.name);
				if (atlas == null)
					continue;
                UISpriteData spriteData = atlas.GetSprite(sprite.spriteName);
				if(spriteData == null)
				{
					Debug.LogError(sprite.spriteName + " not found!");
					continue;
				}
				sprite.atlas = atlas;
				sprite.spriteName = spriteData.name;
			}
		}

        [NonSerialized]
        bool isUnloaded = false;

		/// <summary>
		/// The default confirms at once by running the callback; a null callback does nothing.
		/// </summary>
		public virtual void ConfirmToBack(Action onConfirmed)
		{
			if (onConfirmed != null)
				onConfirmed();
		}

		/// <summary>
		/// Navigator's path-based Goto compares a prefab's id with the path's leaf to reuse a page
		/// from history.
		/// </summary>
		public string id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		#region Refresh Trigger Methods

		/// <summary>
		/// Sealed, so subclasses override ShiftIn and the other hooks instead; the hook runs before
		/// the event, so PageParts hear of the shift after the page itself.
		/// </summary>
		public sealed override void TriggerShiftIn()
		{
            ShiftIn();
            if(shiftedIn != null)
                shiftedIn();
            if (m_leftButton != null)
            {
                m_leftButton.enabled = true;
            }
            if (m_actionButton != null)
            {
                m_actionButton.enabled = true;
            }
        }

		public sealed override void TriggerShiftOut()
		{
            ShiftOut();
            if(shiftedOut != null)
                shiftedOut();
            if (m_leftButton != null)
            {
                m_leftButton.enabled = false;
            }
            if (m_actionButton != null)
            {
                m_actionButton.enabled = false;
            }
        }

		/// <summary>
		/// Resume mirrors TriggerShiftIn by enabling the buttons, and TriggerPause below mirrors
		/// TriggerShiftOut.
		/// </summary>
		public sealed override void TriggerResume()
		{
            Resume();
            if(resumed != null)
                resumed();
            if (m_leftButton != null)
            {
                m_leftButton.enabled = true;
            }
            if (m_actionButton != null)
            {
                m_actionButton.enabled = true;
            }
        }

		public sealed override void TriggerPause()
		{
            Pause();
            if(paused != null)
                paused();
            if (m_leftButton != null)
            {
                m_leftButton.enabled = false;
            }
			if (m_actionButton != null)
			{
				m_actionButton.enabled = false;
			}
		}

		public override void ShiftIn()
		{
			base.ShiftIn();
		}

		public override void ShiftOut()
		{
			base.ShiftOut();
		}

		#endregion

        #region Trigger Methods

		public event System.Action shiftedIn;
		public event System.Action shiftedOut;
		public event System.Action resumed;
		public event System.Action paused;

		/// <summary>
		/// Both branches turn off auto-login, replace convertedCCPoint with fresh event args and
		/// make the navigator above the first Page under the UI root go to a login view; the
		/// platform check picks which view.
		/// </summary>
		static void OnLogout(object a, EventArgs b)
		{
            if (ApplicationProperies.shouldBeRevertHospitalLoginView(Application.platform))
            {
                BusinessCore.instance.logicCore.platformModuleCore.configService.autoLoginEnabled = false;
                BusinessCore.instance.logicCore.gameModuleCore.ccPointService.convertedCCPoint = new CCPointConvertedEventArgs();

                var navigator = UIManager.Instance.uiRoot.GetComponentInChildren<Page>().GetComponentInParent<Navigator>();
                navigator.Goto("hospital_login_view", null, true, null, ShiftMode.Translatory);
            }
            else
            {
                BusinessCore.instance.logicCore.platformModuleCore.configService.autoLoginEnabled = false;
                BusinessCore.instance.logicCore.gameModuleCore.ccPointService.convertedCCPoint = new CCPointConvertedEventArgs();

                var navigator = UIManager.Instance.uiRoot.GetComponentInChildren<Page>().GetComponentInParent<Navigator>();
                navigator.Goto("login_view", null, true, null, ShiftMode.Translatory);
            }
		}

		static void OnClickOut(object a, EventArgs b)
		{
			// Nothing happens until some Navigator has run Awake and set top.
			Navigator navigator = Navigator.top;
			if (navigator != null)
			{
				string lastPath = "Assets/Resources/Pages/start_view";
				navigator.Goto(lastPath);
			}
		}

		#endregion

        #region Statistical Properties
		/// <summary>
		/// Gets or sets the stat identifier of current page, should be set as "id" property of a page in the first frame.
		/// </summary>
		/// <value>The identifier of the stat page.</value>
		public string statId
		{
			set { m_statId = value; }
		}

		/// <summary>
		/// The title for displaying
		/// </summary>
		public string title
		{
			get { return m_title; }
			set
			{
				// OnTitleChanged runs before the titleChanged listeners, with the field already
				// updated.
				string originalValue = m_title;
				m_title = value;
				OnTitleChanged(originalValue, value);
				if (titleChanged != null)
					titleChanged(originalValue, value, null);
			}
		}

		/// <summary>
		/// The data associated with this page
		/// </summary>
		public object data
		{
			set
			{
				// Same order as title: the field first, then OnDataChanged, then dataChanged, with
				// no equality check.
				object originalValue = m_data;
				m_data = value;
				OnDataChanged(originalValue, value);
				if (dataChanged != null)
					dataChanged(originalValue, value, null);
			}
		}
		/// <summary>
		/// The page's own widget.
		/// </summary>
		public UIWidget cachedWidget
		{
			// Looked up on every read; null when the page object has no UIWidget.
			get { return GetComponent<UIWidget>(); }
		}
        #endregion

        #region Unity Message(s)

		protected virtual void Awake()
		{
			// Header and footer are found by object name anywhere under the page, inactive ones
			// included; each is null when absent.
			m_header = transform.FindComponentByName<PageAccessory>("PageHeader");
			m_footer = transform.FindComponentByName<PageAccessory>("PageFooter");
		}

		protected virtual void Start()
		{
			// Inactive sprites are included, so ReleaseAtlasTexure and RevertAtlasTexture reach
			// hidden parts of the page too; both need this list, which exists only after Start.
			m_refrencedSprites = new List<UISprite>(GetComponentsInChildren<UISprite>(true));

			// Reparents the referenced header and footer objects under this page.
			if (m_headerPrefab)
                m_headerPrefab.transform.parent = transform;
            
			if (m_footerPrefab)
                m_footerPrefab.transform.parent = transform;

			foreach(UIAtlas atlas in atlases)
			{
				StaticAtlases.Add(atlas.name);
			}

			this.RevertAtlasTexture();
		}

        /// <summary>
        /// Every non-null recorded sprite ends with no atlas: the inner loop clears the page's own
        /// atlases and the check after it clears any other.
        /// </summary>
        protected void ReleaseAtlasTexure()
        {
            foreach (var sprite in m_refrencedSprites)
            {
				if (sprite == null)
				{
					continue;
				}
                foreach (var atlas in atlases)
                {
                    if (sprite.atlas == atlas)
                    {
                        sprite.atlas = null;
                    }
                }
                if (sprite.atlas != null)
                {
                    sprite.atlas = null;
                }
            }
        }
       
        protected void RevertAtlasTexture()
        {
            RevertAtlasRefrence(m_refrencedSprites);
        }

		protected virtual void OnTitleChanged(string originalValue, string newValue, object tag = null)
		{
			// Button visibility is adjusted only when there is no history: no navigator, no stack
			// yet, or an empty stack.
			Navigator navigator = (Navigator)GetComponentInParent(typeof(Navigator));
			if (navigator != null && navigator.backVisits != null)
			{
				if (navigator.backVisits.Count > 0)
				{
					return;
				}
			}

			//show
            if (m_leftButton != null)
            {
                Transform parent = m_leftButton.transform.parent;
                parent.gameObject.SetActive(true);
            }
			if (m_actionButton != null)
			{
				Transform parent = m_actionButton.transform.parent;
				parent.gameObject.SetActive(true);
			}

			//hide
			if (m_leftButton is BackButton && titleChanged == null)
			{
				// Reached for a BackButton on the left while titleChanged has no listeners; it
				// hides the parent that was just shown above.
				Transform parent = m_leftButton.transform.parent;
				parent.gameObject.SetActive(false);
			}
		}

		protected virtual void OnDataChanged(object originalValue, object newValue, object tag = null)
		{
		}

		protected virtual void OnDestroy()
		{
		}

		#endregion
	}
}
