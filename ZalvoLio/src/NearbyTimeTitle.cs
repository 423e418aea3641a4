/*
 * Keeps labels for the day, month and weekday and stores the nearby article given to it through a
 * write-only property.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Data;
using ZalvoLio.Protocol.Venus;

/// <summary>
/// 下方显示时间
/// </summary>
public class NearbyTimeTitle : MonoBehaviour
{
	public UILabel days;
	public UILabel months;
	public UILabel weekdays;
	
	
	
	ZalvoLio.Protocol.Venus.NearbyArticle m_article;
	public ZalvoLio.Protocol.Venus.NearbyArticle article{ set{ 
			m_article = value;
		} }
		
	void Start () 
	{
	}
	
	void Update ()
	{
	}

}
