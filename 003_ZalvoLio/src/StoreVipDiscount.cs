using UnityEngine;
using System.Collections.Generic;
using VenuDatas = ZalvoLio.Venus.Data;
using ClientsData = ZalvoLio.Venus.Data;
using Cupid = ZalvoLio.Cupid.Protocol;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Manage;
using ZalvoLio.IAP;
using ZalvoLio.Cupid.Framework.ResponseHandle;
using ZalvoLio.Protocol.LFTP;


/// <summary>
/// Label showing a VIP price with its original cost crossed out.
/// </summary>
public class StoreVipDiscount : MonoBehaviour
{
	public UILabel DiscountLabel;

	public UILabel PrimeCostLabel;

	public UILabel DiscountPriceLabel;

	public UISprite DiscountLineSprite;

	private Cupid.VipPrice mData;

	/// <summary>
	/// Write only; setting it fills the labels from the price.
	/// </summary>
	public Cupid.VipPrice Data
	{        
		set
		{            
		}    
	}

	/// <summary>
	/// The original price label and its strike line always share one color.
	/// </summary>
	public Color SetPriceColor
	{        
		set
		{            
			PrimeCostLabel.color = value;            
			DiscountLineSprite.color = value;        
		}    
	}

	private void SetDiscountInfo(Cupid.VipPrice info)
	{        
	}

	/// <summary>
	/// Maps a price label text to a level index; the text must match exactly, including the
	/// currency sign.
	/// </summary>
	private static Dictionary<string, int> sPriceLevelIndex = new Dictionary<string, int>(){{"$1.99",0},{"$6",1},{"$12",2},{"$30",3},{"$60",4},{"$98",5},{"$128",6}};
}
