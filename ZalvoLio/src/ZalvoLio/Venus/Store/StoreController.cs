/*
 * Store screen controller with diamond, red heart and VIP tabs. Start sends a GetGoodListReq
 * through TMRequestHelper, with this controller as the receiver of the result. On success, the VIP
 * part gets the response's VIP list and then the whole response. On failure, the VIP part is put
 * into its failed state. The diamond and heart parts are not fed by this request.
 */
namespace ZalvoLio.Venus.Store
{
	using System;
	using System.Collections;
	using ZalvoLio.Cupid;
	using ZalvoLio.Cupid.Common;
	using ZalvoLio.Cupid.Common.Event;
	using ZalvoLio.Cupid.Data;
	using ZalvoLio.Cupid.Protocol;
	using ZalvoLio.Cupid.Store;
	using ZalvoLio.Cupid.Vip;
	using ZalvoLio.Protocol.Venus;
	using ZalvoLio.UnityNetwork;
	using UnityEngine;
	using ZalvoLio.Data;
	using ZalvoLio.Venus.Data;
	using ZalvoLio.Venus.Manage;

	using PrefCode = ZalvoLio.Cupid.CommonPreferenCode;
	using ZalvoLio.Venus.Manager;
	using ZalvoLio.Cupid.Network.Request;


	public class StoreController : ZalvoLio.Cupid.Common.Controller, IRequestDataInterface<GetGoodListRsp>
	{
		public ButtonBehaviour backButton;

		public GameObject RedHeartGO;
		public StoreVipUI VIPUICom;
		public StoreDiamondUI DiamondUICom;

		public UIToggle DiamondMenu;
		public UIToggle RedHeartMenu;
		public UIToggle VipUIMenu;

		private GameObject mCurStoreUI;

		ChangeStoreTabEventHandler changeStoreTab;

		private string returnName;

		private System.Collections.Hashtable pageData;

		private void Start()
		{
			// this is passed as the IRequestDataInterface that receives the GetGoodListRsp.
			new TMRequestHelper<GetGoodListReq, GetGoodListRsp>().Request(new GetGoodListReq(), this);
		}

		private void ChangeStoreTab(object sender, System.EventArgs eventArgs)
		{
		}

		private void Back(object obj)
		{
		}

		public override void OnResume(System.Collections.Hashtable data)
		{
		}

		/// <summary>
		/// 在Sprite中调用打开.
		/// </summary>
		public void ToggleOnChange()
		{
		}

		/// <summary>
		/// 创建对应菜单的场景 只可以创建一次.
		/// </summary>
		/// <param name="curToggle">
		/// 当前的Toggle 用于move对象的命名.
		/// </param>
		private void CreateStoreUI(UIToggle curToggle)
		{
		}

		public void SetStoreState(StoreType type)
		{
		}
		private void OnDestroy()
		{
		}


		public void OnStart()
		{
		}

		public void OnEnd()
		{
		}

		public void OnSuccess(GetGoodListRsp result)
		{
			// SetVipInfo runs before OnSuccess, so the VIP list is in place when the VIP part
			// handles the full response.
			VIPUICom.SetVipInfo(result.good_list.vip_list);
			VIPUICom.OnSuccess(result);
		}

		public void OnFailed(MsgInfo msgInfos)
		{
			VIPUICom.SetFaildState();
		}
	}
}
