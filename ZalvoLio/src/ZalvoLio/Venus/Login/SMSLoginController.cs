using System.Runtime.InteropServices;
using UnityEngine;
using ZalvoLio.Venus.Login;
using ZalvoLio.Cupid.Common;
#if MACOS
#endif

namespace ZalvoLio.Venus.Login
{
	public partial class SMSLoginController : BaseLoginNativeCallBack, ICommLoginController
	{
		private static SMSLoginController _current;

		public static SMSLoginController instance
		{
			get { return _current; }
		}

		void Awake()
		{
			_current = this;
		}

	    [DllImport("__Internal")]
	    extern static private void _NofitySMSRegisterResult(int status);

		[DllImport("__Internal")]
		extern static private void _NofitySMSModifyPwdResult(int status);

	    [DllImport("__Internal")]
	    extern static private void _NofitySMSLoginResult(int status);

	    [DllImport("__Internal")]
	    extern static private void _ShowSMSLoginView( int tag );

	    [DllImport("__Internal")]
	    extern static private string _GetSMSLoginIDFromNative();

	    [DllImport("__Internal")]
	    extern static private string _GetSMSLoginPwdFromNative();

	    [DllImport("__Internal")]
	    extern static private string _GetSMSLoginVerifyCodeFromNative();

		
		private static bool initialized = false;
		
		private static void Initialize(){
	        if(!initialized) {
				Register.RegisterBaseLoginNativeCallBack(instance);
	            initialized = true;
			}
		}

		public void NotifyCommLoginResult(ELoginResult result)
		{
	        DebugTAG.Log(DebugTAG.APP_TAG, "================NofitySMSLoginResult=================");
			_NofitySMSLoginResult((int)result);
		}

		public void NotifyCommRegisterResult(ELoginResult result)
		{
			_NofitySMSRegisterResult((int)result);
		}

		public void NotifyCommModifyPwdResult(ELoginResult result)
		{
			_NofitySMSModifyPwdResult((int)result);
		}

	    public static void ShowSMSLoginView( int tag = 1 ) {
	        Initialize();
	        SMSLoginController.instance.ShowNativeView( tag );
	    }

	    public void ShowNativeView( int tag = 1 ) 
	    {
	        _ShowSMSLoginView( tag );   
	    }
	}
}
