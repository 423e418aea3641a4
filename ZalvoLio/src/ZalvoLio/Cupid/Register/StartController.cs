namespace ZalvoLio.Cupid.Register
{
	using UnityEngine;
	using ZalvoLio.Cupid.Common;
	using ZalvoLio.Cupid.Common.Event;
	using ZalvoLio.Cupid.Data;
	using ZalvoLio.Cupid.NatureTest;
	using ZalvoLio.Cupid.Protocol;
	using ZalvoLio.Navigation;
	using ZalvoLio.Protocol.Venus;
	using ZalvoLio.UnityNetwork;
	using ZalvoLio.Venus;
	using ZalvoLio.Venus.Manager;
	using ZalvoLio.Cupid.Manager;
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
