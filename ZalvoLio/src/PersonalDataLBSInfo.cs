/*
 * Component wiring location and time labels and sprites, with entry points taking a friend id or
 * two display strings.
 */
using UnityEngine;

public class PersonalDataLBSInfo : MonoBehaviour
{
	public UILabel mlocation;
	public UILabel mtime;
	public UISprite mslocation;
	public UISprite mstime;

	// Use this for initialization
	void Start ()
	{
	}

	// 更新数据
	public void updateLbsInfo(ulong fid)
	{
	}

	// 设置数据
	public void setData(string lbsword, string timeword)
	{
	}
}
