/*
 * Page that requests the present list on ShiftIn and renders it. The first type-1001 item becomes
 * the flower offer, opened by a double click, and every other item is cloned from a row template
 * and wired to OnGiftItemClick. Choices go out through flowerCallback and giftCallback. When the
 * page's hash type is 2 and the user's flowers are below an item's cost, a confirm dialog appears
 * instead, and its OK leads to GotoStore.
 */
using System;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using UnityEngine;
using ZalvoLio.BI;
using ZalvoLio.Cupid.Client;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio
{
	public class GiftPage : ZalvoLio.Navigation.Page
	{
		// 送花
		public UILabel flowerDesc;
		public GameObject flowerContainer;
		// 送礼物
		public GameObject giftDesc;
		// 礼物的包含对象
		public GameObject giftContainer;
		// 礼物模板
		public GameObject giftRowTemplate;
		// 确认弹出窗
		public GameObject giftConfirmDialogPrefab;
		// 送花代理  bool method (花朵的数量, 花朵的价格)
		public Func<int, int, bool> flowerCallback; 
		// 送礼物代理 bool method (PresentListItem item)
		public Func<PresentListItem, bool> giftCallback;
		private int coinRemain;

		public override void ShiftIn ()
		{
			coinRemain = User.loggedIn.flowersCount;
			// The presents on offer come from the server (CMD_GET_PRESENT_LIST).
			TMRequest<GetPresentListReq, GetPresentListRsp> request = new TMRequest<GetPresentListReq, GetPresentListRsp>();
			// Only a successful reply is rendered; on failure the rows from any earlier render
			// stay.
			request.ResultCallback = (result, success) => {
				if (success) Render(((GetPresentListRsp)result.response).present_list);
			};
			request.DoRequest(new GetPresentListReq());
		}

		public override void Resume ()
		{
			coinRemain = User.loggedIn.flowersCount;
		}

		// 画出礼物和花朵
		private void Render (List<PresentListItem> present_list) 
		{
			// 花朵
			int flowerNum = 0;
			// Both stay 0 without a type-1001 item, which hides the flower container below.
			int flowerCost = 0;
			foreach(PresentListItem presentListItem in present_list)
			{
				if(presentListItem.info.type == 1001)
				{
					flowerNum = (int)presentListItem.info.total_num;
					flowerCost = (int)presentListItem.info.coin_num;
					break;
				}
			}
			// 花朵显示
			if(flowerNum != 0 && flowerCost != 0)
			{

				// 美化日语
				flowerDesc.text = flowerNum+SharedDef.FLOWER_NUM_TEXT+"( ???"+flowerCost+")";

				// onDoubleClick is assigned with =, so each Render replaces the handler rather
				// than adding one.
				if(flowerContainer != null)
				{
					// onclick
					UIEventListener.Get(flowerContainer).onDoubleClick = (click)=>{
						OnFlowerClick(click);
					};

					flowerContainer.SetActive(true);
				}
			}
			else
			{
				if(flowerContainer)
				{
					flowerContainer.SetActive(false);
				}
			}

			// 不需要了
			if(giftRowTemplate != null)
			{
				giftRowTemplate.SetActive(false);
			}
			
			// 礼物。
			if(giftContainer != null) 
			{

				// GetComponentsInChildren includes the container itself and skips inactive
				// children by default, so the container, any Background child and the template
				// just deactivated (if it sits under the container) all survive; Destroy takes
				// effect at the end of the frame.
				foreach(var child in giftContainer.GetComponentsInChildren<Transform>())
				{
					if(child != giftContainer.transform && child.name != "Background")
					{
						GameObject.Destroy(child.gameObject);
					}
				}

				// 启动一个礼物一个显示。
				for(int i = 0; i < present_list.Count; i++)
				{
					if(present_list[i].info.type != 1001)
					{
						// The clone copies the template's inactive state, hence the
						// SetActive(true) that follows.
						GiftRowItem itemObject = NGUITools.AddChild(giftContainer, giftRowTemplate).GetComponent<GiftRowItem>();
						itemObject.gameObject.SetActive(true);

						itemObject.icon.SetAsyncImage(System.Text.Encoding.UTF8.GetString(present_list[i].info.pic_url));


						itemObject.titleLabel.text = System.Text.Encoding.UTF8.GetString(present_list[i].info.name);
						itemObject.numLabel.text = present_list[i].info.total_num.ToString();
						itemObject.coinLabel.text = "???"+present_list[i].info.coin_num;
						// A per-iteration local, so each click lambda keeps its own item instead
						// of the changing loop index.
						PresentListItem itemData = present_list[i];

						// No contract field tells a new present (is_new): the mark stays hidden.
						if(false)
						{
							itemObject.newMark.gameObject.SetActive(true);
						}
						else
						{
							itemObject.newMark.gameObject.SetActive(false);
						}
						if(itemObject.gameObject.GetComponent<UIButton>() == null)
						{
							itemObject.gameObject.AddComponent<UIButton>();
						}
						EventDelegate.Add(itemObject.gameObject.GetComponent<UIButton>().onClick, () => {
							OnGiftItemClick(itemData);
						});
						// The collider lets NGUI clicks hit the row, and UIDragScrollView passes
						// drags on to the scroll view.
						if(itemObject.gameObject.GetComponent<BoxCollider>() == null)
						{
							itemObject.gameObject.AddComponent<BoxCollider>();
						}
						if(itemObject.gameObject.GetComponent<UIDragScrollView>() == null)
						{
							itemObject.gameObject.AddComponent<UIDragScrollView>();
						}
					}
				}
				// UITable
				var UITable = giftContainer.GetComponent<UITable>();
				// The container must carry a UITable, which lays out the new rows here.
				UITable.Reposition();

				// default
				var localPos = giftContainer.transform.localPosition;
				localPos.x = 0;
				giftContainer.transform.localPosition = localPos;
			}
		}

		// 花朵的触摸
		private void OnFlowerClick(UnityEngine.Object obj)
		{
			if(flowerCallback != null)
			{
				var currentUser = User.loggedIn;
				var localFlowerNum = 0 ;
				var localFloererCost = 0 ;

				// Count and unit cost come from the local present config for the user's language,
				// not from the server list Render used.
				foreach(var item in ApplicationConfig.present.GetPresentList(currentUser.language_id))
				{
					// 花
					if(item.items.Value == 1001)
					{
						foreach(var descAndCount in item.desc.Split(','))
						{
							// Every numeric piece overwrites the count, so the last number wins: a
							// desc of 3,12 gives 12.
							foreach(var counter in descAndCount.Split('?'))
							{
								int localNumInt;
								if(int.TryParse(counter, out localNumInt))
								{
									localFlowerNum = localNumInt;
								}
							}
						}
						localFloererCost = item.second;
					}
				}

				// The second argument is a total: 12 flowers at a unit cost of 5 pass (12, 60);
				// with no matching config both are 0.
				flowerCallback(localFlowerNum, localFloererCost * localFlowerNum);
						
			}

		}
		
		// 礼物的触摸
		void OnGiftItemClick(PresentListItem itemData)
		{
			Debug.Log("giftCallback == null:"+(giftCallback == null));

			if(giftCallback != null)
			{
				int pageType = 0;
				var g = this.gameObject;
				g.Hash().TryGetValue("type", out pageType);
				if(pageType == 2)
				{
					var currentUser = User.loggedIn;
					var from = currentUser.GetDataStorage();
					SendGiftExchangeLogRequest send = new SendGiftExchangeLogRequest(from, (int)itemData.info.type, 
					                                                                 2, HttpRequest.Create(), OnGiftExchangeLogResult);
					// Example: 40 flowers against a cost of 50 opens the dialog; 50 against 50
					// calls giftCallback at once.
					if(currentUser.flowersCount < itemData.info.coin_num)
					{
						// Hiding the tapped object keeps it from being tapped again while the
						// dialog is open; messageAction turns it back on.
						GameObject tapped = UICamera.lastHit.collider.gameObject;
						tapped.SetActive(false);
						
						var dialog = NGUITools.AddChild(this.gameObject, giftConfirmDialogPrefab);
						dialog.SetActive(false);
						
						var commonDialog = dialog.GetComponent<GiftConfirmDialog>();
						commonDialog.SetGift(itemData);
						// The lambdas read messageAction only when clicked, so assigning it
						// further down still takes effect.
						commonDialog.SetOkButtonCallBack(o => commonDialog.messageAction(1));
						commonDialog.SetCancelButtonCallBack(o => commonDialog.messageAction(0));
						
						commonDialog.MessageString = currentUser.temp_skip_text;

						commonDialog.messageAction = (result) => 
						{
							switch(result)
							{
							case 1:
								GotoStore();
								break;
							case 0:
								break;
							default:
								var localPos = transform.localPosition;
								localPos.x = 0;
								transform.localPosition = localPos;
								break;
							}
							// Turns the tapped collider back on whatever the result and closes
							// the dialog.
							tapped.SetActive(true);
							GameObject.Destroy(dialog);
							
						};
						dialog.SetActive(true);
					}
					else
					{
						giftCallback(itemData);
					}
				}
				else
				{
					giftCallback(itemData);
				}
			}
		}

		private void GotoStore ()
		{
			if (this.giftCallback != null) {
				var user = User.loggedIn;
				DataStorage.Single from = user.GetDataStorage ();
				SendGiftExchangeLog (user, from);
			}
		}

		private void SendGiftExchangeLog (LoggedInUser user, DataStorage.Single from)
		{
			var send = new SendGiftExchangeLogRequest (from, 0, 2, HttpRequest.Create (), OnGiftExchangeLogResult);
		}

		private void OnGiftExchangeLogResult (ITMRequest resultRequest, bool isSuccess)
		{
			if (isSuccess) {
				Debug.Log ("GiftExchangeLog");
			}
		}

		/// <summary>
		/// Static with an object parameter, it expects a GameObject carrying a GiftPage and an item
		/// entry in its hash.
		/// </summary>
		static void exec(object gameObj)
		{
			GameObject obj = gameObj as GameObject;

			ZalvoLio.BI.BiBuilder.Click(MTAConst.EVENT_GIFT_AFFIRM, null, null);
			obj.GetComponent<GiftPage>().giftCallback(obj.Hash()["item"] as PresentListItem);
		}

		static void close(object gameObj)
		{
			GameObject obj = gameObj as GameObject;
			obj.GetComponent<GiftPage>().CloseGiftConfirmDialog(false);

			ZalvoLio.BI.BiBuilder.Click(MTAConst.EVENT_GIFT_CANCEL, null, null);
		}

		private void CloseGiftConfirmDialog(bool yes)
		{
			// Re-activates the object of the last tapped collider, if there is one.
			if(UICamera.lastHit.collider != null)
			{
				UICamera.lastHit.collider.gameObject.SetActive(true);
			}
		}
	}
}
