/// <summary>
///排行界面的用户显示对象.
/// </summary>
using System.Collections.Generic;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager {
public class RankHeadView : MonoBehaviour 
{
    /// <summary>
    /// 头像图片控件.
    /// </summary>
	public AsyncImageView HeadImageView;

    /// <summary>
    /// 性别标记.
    /// </summary>
    public GameObject CupContainer;

    /// <summary>
    /// 性别图片列表

    /// </summary>
    public List<UISprite> CupSpriteList;

    /// <summary>
    /// 自己的标识
    /// </summary>
    public UISprite OwnMarkSprite;
    
    /// <summary>
    /// Rank的Data存储.
    /// </summary>
    private RankHeadData mRankHeadData;

    #region RankHeadData Setter And Getter
    /// <summary>
    /// Rank的数据.
    /// </summary>
    /// <value>The rank head data.</value>
    public RankHeadData RankHeadData
    {
        set
        {
            mRankHeadData = value;
            if (value.UserInfo.head_urlinfo.Count > 0)
                HeadImageView.SetAsyncImage(value.UserInfo.head_urlinfo[0].url);
            else
                HeadImageView.ApplyDefaultImage();
        }
    }
    #endregion

    /// <summary>
    /// Awake this instance.
    /// </summary>
    private void Awake()
    {
    }

    /// <summary>
    /// 根据排名显示Cup.
    /// </summary>
    /// <param name="rankIndex">Rank index.</param>
	private void ShowCupSprite(int rankIndex)
	{
	}

    /// <summary>
    /// 响应点击.
    /// </summary>
	void OnClick()
	{
	}

    /// <summary>
    /// 对当前对象进行初始化.
    /// </summary>
    public void EmptyView()
    {
        mRankHeadData = null;
        HeadImageView.ApplyDefaultImage();
    }
}
}
