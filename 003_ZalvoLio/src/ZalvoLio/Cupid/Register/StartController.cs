namespace ZalvoLio.Cupid.Register
{
	using Venus.NewbieWizard;
	using UnityEngine;
	using ZalvoLio.Cupid.Common;
	using ZalvoLio.Cupid.Common.Event;
	using ZalvoLio.Cupid.Data;
	using ZalvoLio.Cupid.NatureTest;
	using ZalvoLio.Cupid.Photos;
	using ZalvoLio.Cupid.PlayerPref;
	using ZalvoLio.Cupid.Protocol;
	using ZalvoLio.Navigation;
	using ZalvoLio.Protocol.Cupid;
	using ZalvoLio.Protocol.Venus;
	using ZalvoLio.UnityNetwork;
	using ZalvoLio.Venus.Asset;
	using ZalvoLio.Venus.UserInterface;
	using ZalvoLio.Venus.Utils;
	using ZalvoLio.Venus;
	using ZalvoLio.Venus.Algorithm;
	using SNSManager = ZalvoLio.Cupid.Social.SNSManager;
	using LuaInterface;
	using ZalvoLio.Cupid.MatchMaking;
	using ZalvoLio.Cupid.ChatWindow;
	using ZalvoLio.Cupid.Date;
	using ZalvoLio.Cupid.Date.Invite;
	using ZalvoLio.Venus.Device;
	using ZalvoLio.Venus.Manager;
	using ZalvoLio.UnityNetwork.Configs;
	using CommonPreferenCode = ZalvoLio.Cupid.CommonPreferenCode;
	using UserInterface = Venus.UserInterface;
	using ZalvoLio.Cupid.PushedData;
	using Facility = ZalvoLio.Cupid.CommonPreferenCode.Facility;
	using LoginWays = ZalvoLio.Cupid.CommonPreferenCode.LoginWays;
	using s1 = ZalvoLio.Cupid.CommonPreferenCode.DBDevice;
	using s10 = ZalvoLio.Cupid.CommonPreferenCode.EmotionDetial;
	using PrefCode = ZalvoLio.Cupid.CommonPreferenCode;
	using s2 = ZalvoLio.Cupid.CommonPreferenCode.PreferKey;
	using s3 = ZalvoLio.Cupid.CommonPreferenCode.SubjectCode;
	using s4 = ZalvoLio.Cupid.CommonPreferenCode.UserPhotoInfo;
	using s5 = ZalvoLio.Cupid.Data.LoginState;
	using s6 = ZalvoLio.Cupid.CommonPreferenCode.AutoLogin;
	using Constant = ZalvoLio.Venus.Constant;
	using LoginType = ZalvoLio.Cupid.CommonPreferenCode.LoginWays.LoginSmsType;
	using PageName = ZalvoLio.Cupid.PageName;
	using ZalvoLio.Venus.FriendShare;
	using ZalvoLio.Venus.MissionToDo;
	using ZalvoLio.Cupid.Manager;
	using ZalvoLio.Cupid.Generic.Data;
	using ZalvoLio.Cupid.Logic;
	using UpdateWelcome = ZalvoLio.Cupid.Data.UpdateWelcome;
	using WelcomeJoinyouCallbackType = ZalvoLio.Venus.TalentExhibition.SNSHandler.loadVenusImageCallbackType;
	using ZalvoLio.Protocol.Venus;
	
	#region StartController
	
	/// <summary>
	/// Start screen controller with login, SMS register, SMS login and anonymous trial buttons.
	/// </summary>
	public class StartController : Controller, INatureTestResultNotify
	{
		public ButtonBehaviour loginSelectButton;
		
		public ButtonBehaviour tryButton;
		
		#region login and register button
		
		public ButtonBehaviour SMSButton;
		public ButtonBehaviour RegisterButton;
		
		private void Awake()
		{
		}
		
		
		private void Start()
		{
		}
		#endregion
		/// <summary>
		/// Registers via SMS.
		/// </summary>
		/// <param name="obj">The object.</param>
		private void SMSRegister(object obj)
		{
			
		}
		
		
		
		/// <summary>
		/// SMS login
		/// </summary>
		/// <param name="obj">The object.</param>
		private void SMSLogin(object obj)
		{
		}
		
		
		/// <summary>
		/// Defines the method to be called when the anonymousTry is invoked.
		/// </summary>
		/// <param name="obj">The object.</param>
		private void AnonymousTry(object obj)
		{
		}
		
		private void LoginApp(object obj)
		{
		}
		
		
		private void test()
		{
		}
		
		/// <summary>
		/// Notifies the result.
		/// </summary>
		/// <param name="instantiateObj">
		/// The instantiate object.
		/// </param>
		public void notifyResult(GameObject instantiateObj)
		{
		}
	}
	
	#endregion
}
