using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips.LoginAward
{

	/// <summary>
	/// Daily login reward popup; yesLabel is not used by setData.
	/// </summary>
	public class PopupLoginAward : PopupDialog
	{
		public LoginAwardButtonController controller;
		
		// Use this for initialization
		new void Start ()
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
		}
		
		public void setData(List<int> starList, List<int> diamondList, int day, string yesLabel, DialogCallBack callback)
		{
			controller.setData(starList, diamondList, day, callback);
		}
	}

}
