/*
 * Holds platform-level state behind one static instance: the table of running downloads keyed by
 * URL, and declarations for native calls. Those calls cover login, device and app information,
 * splash data, logging, memory and status bar style. GetRecycleMemRatio turns the runtime's memory
 * figures into a percentage. ImageManager compares that percentage with 50 to decide whether to
 * free cached textures, and LoaderQueue reaches the download table through the same instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.PlatForm
{
	public class PlatFormManager
	{
		private string mPersistentDataPath;
		private SplashConfig splashcfg;

		/// <summary>
		/// Built by the static field initialiser, so the download table exists before any loader or
		/// image code reads it through this field.
		/// </summary>
		public static PlatFormManager instance = new PlatFormManager();

		/// <summary>
		/// The downloads running, by url (LoaderQueue starts them and hands them on when done).
		/// </summary>
		public Dictionary<string, WWWEntity> wwwTable = new Dictionary<string, WWWEntity>();

		private static string idFilterList;

		private static int mainThreadId = 0;

		#region CInterface
		/// <summary>
		/// Each extern binds to a function linked into the app binary itself through "__Internal",
		/// so it resolves only where that native code is linked in.
		/// </summary>
		[DllImport("__Internal")]
		private static extern void _QuickloginCheck();

		[DllImport("__Internal")]
		private static extern void _Quicklogin();

		[DllImport("__Internal")]
		private static extern void _loginCheck();

		[DllImport("__Internal")]
		private static extern void _exchangeTicket();

		[DllImport("__Internal")]
		private static extern void _login(string id, string password);

		[DllImport("__Internal")]
		private static extern void _getNextVerifyPic();

		[DllImport("__Internal")]
		private static extern void _submitVerifyPic(string codeText);

		[DllImport("__Internal")]
		private static extern void _clearUserLoginData();

		[DllImport("__Internal")]
		private static extern string _getQQID();

		[DllImport("__Internal")]
		private static extern string _getST();

		[DllImport("__Internal")]
		private static extern string _getLoginUserName(string account);

		[DllImport("__Internal")]
		private static extern int _getLoginUserAge(string account);

		[DllImport("__Internal")]
		private static extern int _getLoginUserGender(string account);

		[DllImport("__Internal")]
		private static extern void _showTipsView(string tips, bool isLockScreen, int timeout);

		[DllImport("__Internal")]
		private static extern void _stopTipsView();

		[DllImport("__Internal")]
		private static extern string _getDeviceInfo();

		[DllImport("__Internal")]
		private static extern string _getSigByBits(int bitmap);

		[DllImport("__Internal")]
		private static extern int _getCarrierType();

		[DllImport("__Internal")]
		private static extern bool _isDeviceJailBroken();

		[DllImport("__Internal")]
		private static extern bool _isInstallApp(string appScheme);

		[DllImport("__Internal")]
		private static extern void _jumpToAppStore(string appid);

		[DllImport("__Internal")]
		private static extern void _jumpToAddressByUrl(string url);

		[DllImport("__Internal")]
		private static extern void _setStatusBarDark();

		[DllImport("__Internal")]
		private static extern void _setStatusBarWhite();

		[DllImport("__Internal")]
		private static extern string _getAppBuildID();

		[DllImport("__Internal")]
		private static extern string _getAppVersion();

		[DllImport("__Internal")]
		private static extern string _getDeviceToken();

		[DllImport("__Internal")]
		private static extern string _getSplashImagePath();

		[DllImport("__Internal")]
		private static extern int _getSplashImageSize();

		[DllImport("__Internal")]
		private static extern void _writeSplashConfigData(string md5FileName, bool isValid, uint begin, uint end, string uniqueID);

		[DllImport("__Internal")]
		private static extern void _clearSplashData();

		[DllImport("__Internal")]
		private static extern string _getSplashDataUniqueID();

		[DllImport("__Internal")]
		private static extern void _PlatFormLog(int logLevel, string text);

		[DllImport("__Internal")]
		private static extern string _getPlatformLogPath();

		[DllImport("__Internal")]
		private static extern void _SetLogLevel(int logLevel);

		[DllImport("__Internal")]
		private static extern string _getResourcePath();

		[DllImport("__Internal")]
		private static extern string _getChannelID();

		[DllImport("__Internal")]
		private static extern float _getCurrentMem();

		[DllImport("__Internal")]
		private static extern void _ShowPrivacyView();

		[DllImport("__Internal")]
		private static extern void _jumpToSetting();
		#endregion

		/// <summary>
		/// How much of the memory available is in use, in percent.
		/// </summary>
		public double GetRecycleMemRatio(bool isRecycle)
		{
			GCMemoryInfo info = GC.GetGCMemoryInfo();
			// Multiplying by 100.0 first makes the division floating-point. For example, a load of
			// 3 GB out of 4 GB available gives 75.0, which is above ImageManager's threshold of
			// 50. If TotalAvailableMemoryBytes is 0, the double division yields NaN or infinity
			// instead of throwing.
			return info.MemoryLoadBytes * 100.0 / info.TotalAvailableMemoryBytes;
		}
	}
}
