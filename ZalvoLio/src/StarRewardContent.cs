/*
 * Builds a row of seven daily star-reward entries as children of this object, each made from one
 * of three prefabs and filled through StarItemData.setData with its star count and day number.
 * Start gathers the seven scene-assigned items into mItemList and destroys them at once, so only
 * entries made by setData remain. Each setData call first destroys whatever the list holds and
 * then builds a fresh seven.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 星星奖励说明.
/// </summary>
public class StarRewardContent : MonoBehaviour
{
    #region public
    
    public GameObject prefab_fetched;

    public GameObject prefab_notfetched;

    public GameObject prefab_today;
    #endregion

    #region private members

    /// <summary>
    /// Defines the MAX_DAYS 前七天.
    /// </summary>
    private const int MAX_DAYS = 7;

    public GameObject mItem0;
   
    public GameObject mItem1;
    
    public GameObject mItem2;
    
    public GameObject mItem3;
    
    public GameObject mItem4;
    
    public GameObject mItem5;
    
    public GameObject mItem6;

    private List<GameObject> mItemList;
    #endregion
    // Use this for initialization
    void Start()
    {
        mItemList = new List<GameObject>(){mItem0,mItem1,mItem2,mItem3,mItem4,mItem5,mItem6};
        initItem();
    }

    private void OnDestroy()
    {
    }
    private void initItem()
    {
        if(mItemList == null)return;
        int len = mItemList.Count;
        for(int i = 0;i<len;++i)
        {
            if(mItemList[i] != null)
            {
                Destroy(mItemList[i]);
            }
        }
        
        mItemList.Clear();
    }
    

    #region external interface
    
    public void setData(List<int> starList, int days)
    {
        // The days before today are fetched, today is the days-th, the rest are still to come.
        initItem();
        mItemList = new List<GameObject>();
        for (int i = 0; i < MAX_DAYS; ++i)
        {
            // With days = 3, i 0 and 1 take prefab_fetched, i 2 takes prefab_today and i 3 to 6
            // take prefab_notfetched. A days of 0 or less marks every entry not fetched, and 8 or
            // more marks all of them fetched.
            GameObject prefab = (i < days - 1) ? prefab_fetched : ((i == days - 1) ? prefab_today : prefab_notfetched);
            GameObject item = NGUITools.AddChild(gameObject, prefab);
            // starList needs at least seven values, or the indexer throws
            // ArgumentOutOfRangeException.
            item.GetComponent<StarItemData>().setData(starList[i].ToString(), (i + 1).ToString());
            mItemList.Add(item);
        }
    }
    #endregion
}
