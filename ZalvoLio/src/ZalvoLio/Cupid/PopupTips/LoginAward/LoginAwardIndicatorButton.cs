/*
 * Draws one day cell of the login reward strip. setDay writes the day number and award amount into
 * labels and picks sprite names from static tables keyed by AwardType and TimeType. The first
 * setDay call fills the content table and the two today sprite names through initStatic, and every
 * cell then shares them. The background sprite is the cell's own UISprite, fetched in Awake, so
 * Awake must run before setDay.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips.LoginAward
{
	/// <summary>
	/// One day cell of the login reward strip.
	/// </summary>
	public class LoginAwardIndicatorButton : MonoBehaviour
	{
		public UILabel dayLabel;
		public UILabel awardLabel;
		public UISprite contentSprite;
		public UISprite todaySprite;
		
		private UISprite mIndicatorSprite;
		/// <summary>
		/// Background sprite for each state: done, today and not yet reached.
		/// </summary>
		private static Dictionary<TimeType, string> sIndicatorSpriteNames = new Dictionary<TimeType, string>
		{
			{TimeType.Passed, "login_award_ovals_green"},
			{TimeType.Future, "login_award_ovals_grey"},
			{TimeType.Today, "login_award_target_green"}
		};
		
		private static Dictionary<AwardType, string> sContentSpriteNames;
	    
		private static string sTodaySpriteName;
		private static string sTodaySpriteDiamondName;

		// 是否已经初始化静态属性
		private static bool sIsStaticInited = false;
		
		void Awake ()
		{
			// The indicator sprite is on this same object.
			mIndicatorSprite = gameObject.GetComponent<UISprite>();
		}
		
		// 静态属性初始化操作
		private void initStatic()
		{
			sContentSpriteNames = new Dictionary<AwardType, string>
			{
				{AwardType.Star, "login_award_star"},
				{AwardType.Diamond, "login_award_diamond"}
			};
			sTodaySpriteName = "login_award_today_star";
			sTodaySpriteDiamondName = "login_award_today_diamond";
			sIsStaticInited = true;
		}
		
		public void setDay(int day, int awardNum, AwardType awardType, TimeType timeType)
		{
			if (!sIsStaticInited)
				initStatic();
			dayLabel.text = day.ToString();
			awardLabel.text = awardNum.ToString();
			// Both dictionary lookups throw KeyNotFoundException for a value that has no entry in
			// its table.
			contentSprite.spriteName = sContentSpriteNames[awardType];
			mIndicatorSprite.spriteName = sIndicatorSpriteNames[timeType];
			todaySprite.spriteName = awardType == AwardType.Diamond ? sTodaySpriteDiamondName : sTodaySpriteName;
			todaySprite.gameObject.SetActive(timeType == TimeType.Today);
		}
	}
}
