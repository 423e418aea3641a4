/*
 * Declares the login callbacks a MonoBehaviour must answer, and a base class that overrides each
 * of them with an empty body, so a subclass replaces only the ones it needs. Two static actions
 * forward the register and password-change requests by method name to the scene object called
 * "NativeCallBck".
 */
using System;
using UnityEngine;
using ZalvoLio.Venus.Login;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Data;
using ZalvoLio;

namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// Contract for objects that receive results from the native login UI.
	/// </summary>
	public abstract class ICommLoginCallBack : MonoBehaviour 
	{
		public abstract void loginSuccess();
		public abstract void loginFailed();

		public abstract void getTicketSuccess();
		public abstract void getTicketFailed();
		
		public abstract void requestCommRegister(string data);
		public abstract void requestModifyUserPws(string data);
		public abstract void requestCommLogin(string data );
		public abstract void requestGetRSA(string data);
	}
	
	public class BaseLoginNativeCallBack : ICommLoginCallBack
	{
		/// <summary>
		/// These delegates refer to GameObject.Find, which returns null when no "NativeCallBck"
		/// object exists, so the SendMessage call then throws.
		/// </summary>
		private static Action commRegisterRequest = RequestCommRegister;
		private static Action modifyUserPwsRequest = RequestModifyUserPws;
		public BaseLoginNativeCallBack()
		{
		}

		public override void requestGetRSA (string data)
		{
		}

		public override void requestCommRegister(string data)
		{

		}

		public override void requestCommLogin(string data)
		{

		}

		public override void requestModifyUserPws(string data)
		{

		}
        
		
		public override void loginSuccess()
		{
		}
		
		public override void loginFailed()
		{
		}

		public override void getTicketSuccess()
		{
			
		}
		
		public override void getTicketFailed()
		{
		}

		static void RequestCommRegister()
		{
			Debug.Log ("RequestCommRegister");
			// The object is looked up by name on every call, and SendMessage passes no argument;
			// it calls a method with this exact name on that object's components.
			GameObject.Find ("NativeCallBck").SendMessage ("requestCommRegister");
		}

		static void RequestModifyUserPws()
		{
			// Works the same way as RequestCommRegister, but targets the password-change method
			// name.
			GameObject.Find ("NativeCallBck").SendMessage("requestModifyUserPws");
		}

	}
}
