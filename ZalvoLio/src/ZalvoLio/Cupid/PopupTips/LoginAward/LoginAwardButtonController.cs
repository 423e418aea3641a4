/*
 * setData plays the flower pot for the day, passes both award lists, the default table and the day
 * to the indicator, and keeps the callback that onButtonClick calls with true.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips.LoginAward
{
	public class LoginAwardButtonController : MonoBehaviour
	{
		public FlowerPotController flowerPotController;
		public LoginAwardIndicatorController indicatorAnimator;
		public UISprite hartSprite;
		public UISprite diamondSprite;
		public UILabel textLabel;
		private DialogCallBack _callback;
		/// <summary>
		/// Sixteen defaults; a cell without a positive diamond or star value takes defaultAward[i %
		/// 16], so the seventeenth cell gets 20 again.
		/// </summary>
		private static int[] defaultAward = new int[] {20 , 30, 50, 100, 100, 100, 300, 100, 100, 100, 200, 100, 100, 100, 600, 150};
		
		
		void Start ()
		{
		}
	
		
		// Update is called once per frame
		void Update ()
		{
		}
		
		public void onButtonClick()
		{
			if (_callback != null)
				_callback(true);
		}

		public void setData(List<int> starList, List<int> diamondList, int day, DialogCallBack callback)
		{
			flowerPotController.PlayAnimation(day);
			indicatorAnimator.SetDay(starList, diamondList, defaultAward, day);
			_callback = callback;
		}
	}
}
