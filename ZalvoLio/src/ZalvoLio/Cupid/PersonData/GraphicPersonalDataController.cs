/*
 * Controller for the graphic personal data screen. It keeps the VIP mark in step with personal
 * data: it subscribes to EventManager's personal-data event in Awake and drops the subscription in
 * OnDestroy. On each event it reads the diamond VIP level and sets it on its own mark and on the
 * share button's. It also implements the nature test result and view refresh interfaces and holds
 * the containers and GameObjects for each profile section.
 */
using System;

using UnityEngine;

using ZalvoLio.Venus.Manager;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Protocol;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.NatureTest;
using ZalvoLio.Venus.Data;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Common.UI;

using ProtoBuf;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Navigation;
using ZalvoLio.Cupid.PersonalData;
using ZalvoLio.Cupid.Vip;

namespace ZalvoLio.Cupid.PersonData
{
	public class GraphicPersonalDataController :MonoBehaviour, INatureTestResultNotify, IViewRefreshInterface
	{
		public const string PAGE_NAME = "MainScreen_PersonalData_Graphic";
		
		public UILabel userName;
		public UILabel dataPercentage;
		
		public ButtonBehaviour backButton;
		public ButtonBehaviour photoButton;
		
		public NaturePrefabFactory factory;
		
		public UIAutoLoadSquareTexture userPhoto;
		
		public UIScrollView scrollView;
		
		bool isPersonDataChanged = false;
		
		bool isCurrentWidgetVisible;
		
		GameObject personPhotoGameObject;
		
		GameObject personalDataGameObject;
		
		GameObject personalLabelGameObject;
		
		GameObject personalTimeLineGameObject;
		
		GameObject natureTestGameObject;
		
		GameObject personGuardListGameObject;
		
		public UIWidget personBaseInfoContainer;
		public UIWidget personLabelContainer;
		public UIWidget personNatureTestContainer;
		public UIWidget personGuardListContaier;
		
		GameObject loadingView;
		
		private AllUserInfo currentUserInfo;
		
		int currentArticleCount;
		
		public GameObject vipMarkLargeContainer;

		public void updateVipLevel(int level)
		{
			// Requires a VipMarkController on this same GameObject.
			this.GetComponent<VipMarkController>().setVipLevel(level);

            //  更新 文章 分享处的 vip 头像
			GameObject shareBtnObj = this.transform.Find("MainScreen_PersonalData_GraphicInfo_Page_Pink(Clone)/ShareButton").gameObject;
			shareBtnObj.GetComponent<VipMarkController>().setVipLevel(level);
		}

		private void refreshData()
		{	
		}

		private void SetupCountData()
		{
		}
		
		private void OnDestroy()
		{
			// Matches the += in Awake so the event no longer reaches this component once it is
			// destroyed.
			EventManager.GetInstance().personalDataChangedEventHandler -= this.OnPersonalDataChanged;
		}
		
		void OnPersonalDataChanged(object sender,EventArgs eventArgs)
		{
			updateVipLevel(UserManager.GetMyDiamondVIPLevel());
		}
	
		void Update ()
		{
		}
		
		private void UpdatePersonInServer()
		{
		}
		
		void Start ()
		{
		}
		
		void Awake()
		{
			EventManager.GetInstance().personalDataChangedEventHandler += this.OnPersonalDataChanged;
		}
		
		public void UpdateUI(AllUserInfo userInfo)
		{
		}
		
		void CreateDataSection(AllUserInfo userInfo)
		{
		}
		
		void CreateLabelSection()
		{
		}
		
		void CreatePersonGuardSection(AllUserInfo userInfo)
		{
		}
		
		void CreateTestSection(ulong innerId)
		{
		}
		
		void CreatePhotoSection(string url)
		{
		}
		
		void GoToPhotoScreen(object obj)
		{
		}
		
		public void notifyResult(GameObject instantiateObj)
		{
		}
		
		public void OnRefreshFinished()
		{
		}
		
		private void OnUserInfoUpdated(AllUserInfo allUserInfo)
		{
		}
	}
}
