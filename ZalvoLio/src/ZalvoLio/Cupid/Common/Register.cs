using ZalvoLio.Venus.Login;

namespace ZalvoLio.Cupid.Common
{
	/// <summary>
	/// Keeps the object the native login view calls back.
	/// </summary>
	public static class Register
	{
		public static BaseLoginNativeCallBack loginNativeCallBack;

		public static void RegisterBaseLoginNativeCallBack(BaseLoginNativeCallBack callBack)
		{
			loginNativeCallBack = callBack;
		}
	}
}
