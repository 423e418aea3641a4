/*
 * Scene-side table of page prefabs assigned in the inspector, extending the navigation indexer.
 * The two static properties look up an indexer with FindObjectOfType on every read and return one
 * of its fields. They therefore need an instance of this type in the loaded scene: with none, the
 * lookup yields null and reading the field throws a NullReferenceException.
 */
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio;
namespace ZalvoLio.Cupid
{
    public class PagePrefabIndexer : ZalvoLio.Navigation.PagePrefabIndexer
    {
		[SerializeField]
		private Page m_profile;

		[SerializeField]
		private Page m_store;

		[SerializeField]
		private Page m_store_redeem_point;

		[SerializeField]
		private Page m_setting;

		[SerializeField]
		private Page m_chat;

		[SerializeField]
		private Page m_nearbyTagEditor;

		[SerializeField]
		private Page m_nearbyPublishEditor;

		[SerializeField]
		private Page m_nearbyTagConvergePage;

		[SerializeField]
		private Page m_nearbyFeedsPage;

		[SerializeField]
		private Page m_personUploadPhotoPage;

		[SerializeField]
		private Page m_personPage;

		[SerializeField]
		private Page m_clinicPage;

		[SerializeField]
		private Page m_RecentChatPage;

		[SerializeField]
		private Page m_MeetingsPage;
		[SerializeField]
		private Page m_NearbyPage;
		[SerializeField]
		private Page m_AroundPage;
		[SerializeField]
		private Page m_RankPage;
		[SerializeField]
		private Page m_HotPage;
		[SerializeField]
		private Page m_HotTagPage;
		[SerializeField]
		private Page m_FriendsPage;
		[SerializeField]
		private Page m_EditorsChoicePage;
		[SerializeField]
		private Page m_MessagesPage;
		[SerializeField]
		private Page m_EditPersonInfoPage;

		/// <summary>The publish editor page of the indexer in the scene.</summary>
		public static Page NearbyPublishEditor
		{
			// Searches the loaded scene on each read rather than keeping the instance it found.
			get { return FindObjectOfType<PagePrefabIndexer>().m_nearbyPublishEditor; }
		}

		/// <summary>The page that searches people to meet, of the indexer in the scene.</summary>
		public static Page SearchPersonMeetings
		{
			// Returns the meetings page field; the search button in the nearby tab bar navigates
			// here.
			get { return FindObjectOfType<PagePrefabIndexer>().m_MeetingsPage; }
		}
    }
}
