using UnityEngine;
using System.Collections.Generic;
using Cupid = ZalvoLio.Cupid.Protocol;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Manage;


/// <summary>
/// Label showing a VIP price with its original cost crossed out.
/// </summary>
public class StoreVipDiscount : MonoBehaviour
{
	public UILabel DiscountLabel;

	public UILabel PrimeCostLabel;

	public UILabel DiscountPriceLabel;

	public UISprite DiscountLineSprite;

	private Cupid::VipPrice mData;

	/// <summary>
	/// Write only; setting it fills the labels from the price.
	/// </summary>
	public Cupid::VipPrice Data
	{        
		set
		{            
			mData = value;
			SetDiscountInfo(value);
		}    
	}

	/// <summary>
	/// Callers name the Data setter so.
	/// </summary>
	public void setData(Cupid::VipPrice info)
	{
		Data = info;
	}

	/// <summary>
	/// The diamonds the shown price costs: the discounted price.
	/// </summary>
	public int getCost()
	{
		return (int)mData.real_diamond_num;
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

	/// <summary>
	/// Fills the labels the row has (a component added at run time has none, only its price).
	/// </summary>
	private void SetDiscountInfo(Cupid::VipPrice info)
	{        
		if (DiscountLabel != null) DiscountLabel.text = info.discount.ToString();
		if (PrimeCostLabel != null) PrimeCostLabel.text = info.diamond_num.ToString();
		if (DiscountPriceLabel != null) DiscountPriceLabel.text = info.real_diamond_num.ToString();
	}

	/// <summary>
	/// Maps a price label text to a level index; the text must match exactly, including the
	/// currency sign.
	/// </summary>
	private static Dictionary<string, int> sPriceLevelIndex = new Dictionary<string, int>(){{"$1.99",0},{"$6",1},{"$12",2},{"$30",3},{"$60",4},{"$98",5},{"$128",6}};
}
