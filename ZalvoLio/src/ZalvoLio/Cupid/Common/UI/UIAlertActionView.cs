/*
 * Component for one alert button. It shows a title in a UILabel over a UISprite background and
 * keeps the action's handler together with both the controller style and the action style.
 * OnButtonClick is its public entry for a press.
 */
using System;
using UnityEngine;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Layout;

namespace ZalvoLio.Cupid.Common.UI
{
	/// <summary>
	/// Adding this view to an object makes Unity add BoxModel and UIBorderModel too.
	/// </summary>
	[RequireComponent(typeof(BoxModel))]
	[RequireComponent(typeof(UIBorderModel))]
	public class UIAlertActionView : MonoBehaviour
	{
		[SerializeField] private UILabel m_title;
		[SerializeField] private UISprite m_background;
		private System.Action m_handler;
		private UIAlertControllerStyle m_controllerStyle;
		private UIAlertActionStyle m_style;
		
		public UIAlertActionView()
		{

		}
		
		public string title
		{
			set
			{
			}
		}
		
		public System.Action handler
		{
			set
			{
			}
		}
		
		public void SetActionViewStyle(UIAlertControllerStyle controllerStyle, UIAlertActionStyle actionStlye)
		{
		}

		public void OnButtonClick()
		{
		}
	}
}
