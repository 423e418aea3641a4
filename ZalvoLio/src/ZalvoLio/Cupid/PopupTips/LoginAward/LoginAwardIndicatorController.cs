using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips.LoginAward
{
	/// <summary>
	/// Lays out the reward cells for the cycle and marks the current day.
	/// </summary>
	public class LoginAwardIndicatorController : MonoBehaviour
	{

		private Transform mCacheTransform;
		
		void Awake ()
		{
			mCacheTransform = gameObject.transform;
		}
		
		/// <summary>
		/// Each cell (a child, in order) is a day of the cycle: its award is the diamonds listed for
		/// it, else its stars, else the default; days before day are passed, day is today.
		/// </summary>
		public void SetDay(List<int> starList, List<int> diamondList, int[] defaultAward, int day)
		{
			for (int i = 0; i < mCacheTransform.childCount; i++)
			{
				bool diamond = i < diamondList.Count && diamondList[i] > 0;
				int award = diamond ? diamondList[i] : (i < starList.Count && starList[i] > 0 ? starList[i] : defaultAward[i % defaultAward.Length]);
				TimeType time = i + 1 < day ? TimeType.Passed : (i + 1 == day ? TimeType.Today : TimeType.Future);
				mCacheTransform.GetChild(i).GetComponent<LoginAwardIndicatorButton>().setDay(i + 1, award, diamond ? AwardType.Diamond : AwardType.Star, time);
			}
		}
	}
}
