using UnityEngine;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Cupid.Client;
	
namespace ZalvoLio{
	public class GiftConfirmDialog : MonoBehaviour {
		public UISprite flowerSprite;
		public AsyncImageView giftImageView;
		public UILabel titleLabel;
		public UILabel priceLabel;
		public UILabel coinLabel;
		
		public ButtonBehaviour cancelButton;
		public ButtonBehaviour okButton;
		
		/// <summary>
		/// A null item leaves the dialog showing whatever it showed before.
		/// </summary>
		public void SetGift(PresentListItem itemData){
			if(itemData == null){
				return;
			}
			titleLabel.text = itemData.presentName;
			priceLabel.text = itemData.realPrice.ToString();
			coinLabel.text = itemData.payCoin.ToString();
			int realPrice = itemData.realPrice;
			will aurl;
			// A price of zero takes the player's half-price flower instead of looking one up by
			// price.
			if(realPrice == 0){
				aurl = Config.GPPlayer.HalfPriceFlower;
			}else{
				aurl = HallShowGift.GetPriceFlower(realPrice);
			}
			// A negative ID leaves the sprite unchanged; IDs above 28 set an empty sprite name.
			// Mapping examples: ID 0 gives dating_flower_1, ID 22 gives dating_flower_24.
			if(aurl.ID >= 0){
				string sName = "";
				if(aurl.ID <= 21){
					sName = "dating_flower_"+(aurl.ID+1);
				}
				else if(aurl.ID == 22 || aurl.ID ==23)
					sName = "dating_flower_"+(aurl.ID+2);
				else if(aurl.ID == 24)
					sName = "dating_flower_30";
				else if(aurl.ID == 25)
					sName = "dating_flower_33";
				else if(aurl.ID == 26)
					sName = "dating_flower_88";
				else if(aurl.ID == 27)
					sName = "dating_flower_116";
				else if(aurl.ID == 28)
					sName = "dating_flower_128";
				flowerSprite.spriteName = sName;
			}
			
			// A count of zero or below clears the label rather than showing a multiplier.
			if(aurl.Num > 0){
				flowerSprite.transform.Find("Label").GetComponent<UILabel>().text = "×"+aurl.Num;
			}else{
				flowerSprite.transform.Find("Label").GetComponent<UILabel>().text = "";
			}
			
			string showImage = ResourcesManager.Instance.GetResourceFile(ResourcesManager.DOMAIN_PRESENT_NAME, HallShowGift.PresentIdInnerString(itemData));
			string[] textures = {showImage};
			
			// Shows black while loading so a previous gift's picture never stays visible.
			giftImageView.SetTexture(Texture2D.blackTexture);
            
			// The callback can run after the dialog is destroyed, so it checks giftImageView
			// before each use; a null result clears the picture.
			AsyncImageRequest req = AsyncImageManager.Instance().LoadTexture(new AsyncImageRequest(textures,
			                                                AsyncImageManager.InvokeType.INVOKE_TYPE_SECOND,
			                                                ResourcesManager.Instance.BasicLoadPath, 0), (AsyncImageResult result, AsyncImageRequest request) => {
				try
				{
					TMDebug.Log("缓冲读取得到"+(result == null ? "empty" : "full"));
					if (result != null)
					{
						if(giftImageView != null){
							giftImageView.SetTexture(result.mainTexture);
						}
					}
					else if(giftImageView != null)
					{
						giftImageView.SetTexture(null);
					}
					
				}
				finally{}
			});
		}
		
		public void SetFlower(int flowerNum, int realPrice, int coinNum){
		}
		
		/// <summary>
		/// Callbacks are added, never removed, so calling this again on the same dialog makes each
		/// click run every callback added so far.
		/// </summary>
		public void SetCancelButtonCallBack(ButtonCallBack callBack){
			cancelButton.OnClickEvent +=callBack;
		}
		
		public void SetOkButtonCallBack(ButtonCallBack callback){
			okButton.OnClickEvent +=callback;
		}
	}
}
