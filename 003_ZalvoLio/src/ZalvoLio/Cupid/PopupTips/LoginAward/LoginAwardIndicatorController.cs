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
		
		public void SetDay(List<int> starList, List<int> diamondList, int[] defaultAward, int day)
		{
		}
	}
}
