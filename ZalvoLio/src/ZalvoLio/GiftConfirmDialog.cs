/*
 * Fills a gift confirmation dialog from a PresentListItem: name and picture URL decoded from UTF-8
 * bytes, price and coin count as text, and a flower sprite with a count chosen from the price. The
 * OK and Cancel buttons get their handlers from the caller through the two setter methods.
 */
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

		/// <summary>The text the dialog asks with, and what the user answered (1 yes, 0 no).</summary>
		public string MessageString;
		public System.Action<int> messageAction;
		
		/// <summary>
		/// A null item leaves the dialog untouched.
		/// </summary>
		public void SetGift(PresentListItem itemData){
			if(itemData == null){
				return;
			}
			titleLabel.text = System.Text.Encoding.UTF8.GetString(itemData.info.name);
			priceLabel.text = itemData.info.real_price.ToString();
			coinLabel.text = itemData.info.coin_num.ToString();
			int realPrice = (int)itemData.info.real_price;
			PriceFlower aurl;
			// A real price of 0 shows the player's half-price flower instead of looking one up by
			// price.
			if(realPrice == 0){
				aurl = Config.GPPlayer.HalfPriceFlower;
			}else{
				aurl = HallShowGift.GetPriceFlower(realPrice);
			}
			if(aurl.ID >= 0){
				string sName = "";
				// Maps the flower ID to a sprite name: 0 to 21 add one (ID 5 gives
				// dating_flower_6), 22 and 23 add two, and 24 to 28 have fixed names; a larger ID
				// assigns an empty name, and a negative ID keeps the old sprite.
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
			
			if(aurl.Num > 0){
				flowerSprite.transform.Find("Label").GetComponent<UILabel>().text = "×"+aurl.Num;
			}else{
				flowerSprite.transform.Find("Label").GetComponent<UILabel>().text = "";
			}
			
			string showImage = System.Text.Encoding.UTF8.GetString(itemData.info.pic_url);
			string[] textures = {showImage};
			
			// Shows black first so a picture from an earlier gift is not seen while the new one
			// loads.
			giftImageView.ApplyAsyncImage(Texture2D.blackTexture);
            
			// The view loads the picture itself (ImageManager) and shows it, or its fail image.
			TMDebug.Log("缓冲读取得到"+textures[0]);
			giftImageView.SetAsyncImage(textures[0]);
		}
		
		public void SetFlower(int flowerNum, int realPrice, int coinNum){
		}
		
		public void SetCancelButtonCallBack(ButtonCallBack callBack){
			// Uses +=, so each call adds one more handler; calling it twice makes one click run
			// the callback twice.
			cancelButton.OnClickEvent +=callBack;
		}
		
		public void SetOkButtonCallBack(ButtonCallBack callback){
			okButton.OnClickEvent +=callback;
		}
	}
}
