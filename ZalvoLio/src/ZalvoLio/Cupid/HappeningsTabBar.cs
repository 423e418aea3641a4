/*
 * A TabBar variant that holds inspector references: filter buttons for boy, girl and all, a
 * publish-to-wall button, filter and accost containers, and a rank StateManager. It also has
 * private fields to cache the sprite, icon and label of each filter button. The callback setters,
 * the filter-change notifier, the click handler and the rank-state handler all have empty bodies.
 */
using UnityEngine;

namespace ZalvoLio.Cupid
{
	public class HappeningsTabBar : ZalvoLio.Navigation.TabBar
	{
		/// <summary>
		/// Sprite names for the checked and unchecked states of a filter button.
		/// </summary>
		private const string checkedSpriteName = "button_blue";
		private const string uncheckedSpriteName = "button_white";

		public UIWidget filterWidget;
		public GameObject filterArrow;
		public ButtonBehaviour filterByBoyButton;
		public ButtonBehaviour filterByGirlButton;
		public ButtonBehaviour filterByAllButton;
		public ButtonBehaviour publishToWallButton;
		public GameObject FilterContainer;
		public GameObject AccostContainer;
		public ZalvoLio.StateManagement.StateManager RankStateManager;

		public static int SEX_BOY = 0;
		public static int SEX_GIRL;
		public static int SEX_ALL;

		private UISprite filterByBoySprite;
		private UISprite filterByGirlSprite;
		private UISprite filterByAllSprite;
		private UISprite filterByBoySpriteIcon;
		private UISprite filterByGirlSpriteIcon;
		private UISprite filterByAllSpriteIcon;
		private UILabel filterByBoySpriteLabel;
		private UILabel filterByGirlSpriteLabel;
		private UILabel filterByAllSpriteLabel;

		protected override void Awake()
		{
		}

		private void OnRankStateChanged(string originalvalue, string newvalue, object o)
		{
		}

		public void SetOnFilterByBoyButtonCallback(ButtonCallBack buttonCallback)
		{
		}

		public void SetOnFilterByGirlButtonCallback(ButtonCallBack buttonCallback)
		{
		}

		public void SetOnFilterByAllButtonCallback(ButtonCallBack buttonCallback)
		{
		}

		public void NotifyFilterChanged(int type)
		{
		}

		public void SetOnPublishToWallButtonCallback(ButtonCallBack buttonCallback)
		{
		}

		public void OnFilterButtonClick()
		{
		}
	}
}
