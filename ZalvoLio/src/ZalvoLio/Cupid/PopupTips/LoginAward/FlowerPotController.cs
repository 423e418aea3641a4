/*
 * Component that plays the Animator state named day plus a number, so day 3 plays day3.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips.LoginAward
{
	public class FlowerPotController : MonoBehaviour
	{
		
		public Animator flowerAnimator;
		
		void Start ()
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
		}

		public void PlayAnimation(int day)
		{
			flowerAnimator.Play("day" + day);
		}
	}
}
