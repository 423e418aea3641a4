/*
 * A TabBar for the store page with a nearby-list tab, two red-dot badges, a publish button and a
 * back button. Start refreshes the object and gives the selected tab the topmost
 * StoreViewController's FromUserId under the key from_userid. If the nearby tab has a UIButton and
 * a UINearbyListController is topmost, it then checks location services: when they are off it
 * dispatches a status-changed event, otherwise it refreshes the red dot.
 */
using ZalvoLio.Cupid.Manager;
using System.Collections;
using ZalvoLio.Navigation;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid
{
	public class StoreTabBar : TabBar
	{
		public TabBarItem nearbyListTab;
		public UnityEngine.GameObject redDot;
		public UnityEngine.GameObject rightRedDot;
		[SerializeField] private UIButton m_publishButton;
		public ButtonBehaviour backButton;

		public StoreTabBar()
			: base()
		{
		}

		void Start()
		{
			Utils.RefreshGameObject(this.gameObject);
			
			if (currentSelectedTabBarItem != null)
			{
				var data = new Hashtable();
				
				data.Add("from_userid", NavigationController.DefaultNavCtrler.TopmostComponent<StoreViewController>().FromUserId);
					
				// OnPause runs before OnResume, so the selected tab goes through a full pause and
				// resume pair with the new data.
				currentSelectedTabBarItem.OnPause();
				currentSelectedTabBarItem.OnResume(data);
				UIButton btnNearby = this.nearbyListTab.GetComponent<UIButton>();
				if (btnNearby != null)
				{
					NavigationController navigationController = NavigationController.DefaultNavCtrler;
					if (navigationController != null)
					{
						UINearbyListController nearController = navigationController.TopmostComponent<UINearbyListController>();
						if (nearController != null)
						{
							// Only one of the two happens: the event when location services report
							// off, the red-dot refresh when they report on.
							if (!nearController.GetNearbyListView().GetLocationServicesStatus()) EventBus.Dispatch(new LocationServicesStatusChangedEventArgure());
							else RefreshReddot();
						}
					}
				}
			}
		}

		public void OnBack(object obj)
		{
		}
		
		public void OnShowReddot() 
		{
			// redDot must be assigned, since these two methods use it without a null check.
			redDot.SetActive(true);
		}
		
		public void HideReddot() 
		{
			redDot.SetActive(false);
		}
		
		public void OnShowRightReddot() 
		{
			// rightRedDot is optional; both of its methods do nothing when it isn't set.
			if (rightRedDot != null)
			{
				rightRedDot.SetActive(true);
			}
		}
		
		public void HideRightReddot()
		{
			if (rightRedDot != null)
			{
				rightRedDot.SetActive(false);
			}
		}
	}
}
