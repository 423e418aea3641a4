/*
 * Tab bar for the nearby section that wires two buttons in Start. The search button opens the page
 * returned by PagePrefabIndexer.SearchPersonMeetings, and the publish button opens the publish
 * editor, both through the top Navigator. ShowPublishMenu stores the current page tag in a static
 * field before navigating.
 */
using UnityEngine;
using ZalvoLio.Navigation;
using System;

namespace ZalvoLio.Cupid
{
	public class NearbyTabBar : TabBar
	{
		public TabBarItem nearbyListTab;
		public ChannelTagView channelTagView;
		public GameObject redDot;
		public ButtonBehaviour searchButton;

        
		[SerializeField]
		private UIButton m_publishButton;

		public static string nearbyTagChoosen;

		[SerializeField]
		public void ShowPublishMenu(string curPageTag = null)
		{
			nearbyTagChoosen = curPageTag;

			Navigation.Navigator.top.Goto(PagePrefabIndexer.NearbyPublishEditor);
		}

		public override void ShiftIn()
		{
			base.ShiftIn();
		}
		
		public override void ShiftOut()
		{
			base.ShiftOut();
		}
		
		void Start()
		{
			searchButton.onClick = OnSearchButtonClick;
			// The publish button passes no tag, so each click sets nearbyTagChoosen to null.
			EventDelegate.Add(m_publishButton.onClick, () => ShowPublishMenu());
		}
		
		public void OnClickChannelTag()
		{
		}
		
		public void OnShowReddot()
		{
		}
		
		
		public void HideReddot()
		{
		}
		
		public void OnSearchButtonClick(System.Object obj)
		{
			Navigation.Navigator.top.Goto(PagePrefabIndexer.SearchPersonMeetings);
		}
	}
}
