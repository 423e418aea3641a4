/// <summary>
///排行界面列表项.
/// </summary>
using System.Collections.Generic;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager {
/// <summary>
/// Rank item view.
/// </summary>
public class RankItemView : ListItemView {
    /// <summary>
    /// The rank index label.
    /// </summary>
    public UILabel RankIndex;

    /// <summary>
    /// The user photo.
    /// </summary>
    public AsyncImageView HeadImage;

    /// <summary>
    /// The user name.
    /// </summary>
    public UILabel UserName;

    /// <summary>
    /// The user info.
    /// </summary>
    public UILabel UserInfo;

    /// <summary>
    /// The user points.
    /// </summary>
    public UILabel UserPoints;

    /// <summary>
    /// The user point description.
    /// </summary>
    public UILabel UserPointDes;

    /// <summary>
    /// 当前排名数据.
    /// </summary>
    public GameObject CurrentUserMark;

    //rank 列表的Cup图片
    public List<UISprite> CupSpriteList;
    public GameObject CupContainer;
    
    /// <summary>
    /// 排名的数据.
    /// </summary>
    private RankItemData mRankItemData;

    #region RankItemData Setter And Getter
    /// <summary>
    /// Rank的数据.
    /// </summary>
    /// <value>The rank item data.</value>
    public RankItemData RankItemData
    {
        set
        {
            mRankItemData = value;
            UserName.text = value.UserName;
            SetupRankIndex(value.RankIndex);
        }
    }
    #endregion

    /// <summary>
    /// Setups the index of the rank.
    /// </summary>
    /// <param name="rankIndex">Rank index.</param>
    private void SetupRankIndex(uint rankIndex)
    {
        RankIndex.text = rankIndex.ToString();
        ShowCup(rankIndex);
    }
	
	//时间排序没有Cup的情况下调用
	void HideCup(){
	// Hides every cup without checking the list for null, so callers must have it assigned.
	foreach(UISprite item in CupSpriteList)
		{
			item.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Ranks 1 to 999 show a cup; any rank above 999 hides all of them.
	/// </summary>
	void ShowCup(uint rankIndex) {
		//为了刷新时间及时间
		if (CupSpriteList == null) {
			// A null list is left alone; no cups are shown or hidden.
			return;
		}else if (rankIndex <= 999) {
			// All cups are hidden first so that exactly one stays active.
			foreach(UISprite item in CupSpriteList)
			{
				item.gameObject.SetActive(false);
			}
			
			// Ranks 1-9 each have their own cup, at index rank - 1.
			if(rankIndex >= 1 && rankIndex <=3){
				CupSpriteList[((int)rankIndex)-1].gameObject.SetActive(true);
			}else if(rankIndex >= 4 && rankIndex <=6){
				CupSpriteList[((int)rankIndex)-1].gameObject.SetActive(true);	
			}else if(rankIndex >= 7 && rankIndex <=9){
				CupSpriteList[((int)rankIndex)-1].gameObject.SetActive(true);	
			}else{
				// Any other rank up to 999 uses index 9, so the list needs at least 10 entries.
				CupSpriteList[9].gameObject.SetActive(true);
			}
		}else{
			HideCup();
		}
	}

    /// <summary>
    /// Syncs the with data context.
    /// </summary>
    /// <param name="dataContext">Data context.</param>
    protected internal override void SyncWithDataContext(object dataContext)
    {
        RankItemData = (RankItemData)dataContext;
    }
    
    /// <summary>
    /// Raises the click event.
    /// </summary>
    void OnClick()
    {
    }
}
}
