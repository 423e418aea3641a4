using UnityEngine;

/// <summary>
/// 记录星星领取硬币.
/// </summary>
public class StarItemData : MonoBehaviour
{
    public UILabel mLabel_star;

    public UILabel mLabel_day;

    void Start()
    {
        // Start has no setup; the labels are filled only through setData.
        return;
    }

    /// <summary>
    /// 设置数据.
    /// </summary>
    /// <param name="strStar">
    /// The str star.
    /// </param>
    /// <param name="strDay">
    /// The str day.
    /// </param>
    public void setData(string strStar, string strDay)
    {
        mLabel_star.text = strStar;
        mLabel_day.text = strDay;
    }
}
