using UnityEngine;
using ZalvoLio.Venus.Login;

namespace ZalvoLio.Cupid.Storage
{
	/// <summary>
	/// Preferences of the user logged in (NetFilePath's UserID): each key is kept under that user,
	/// in PlayerPrefs, so another user on the device does not see it.
	/// </summary>
	public class UserSharedPreferences
	{
		public static string UserKey(string key)
		{
			return NetFilePath.instance.UserID + "_" + key;
		}

		public static void SetString(string key, string value)
		{
			PlayerPrefs.SetString(UserKey(key), value);
		}

		public static void SetInt(string key, int value)
		{
			PlayerPrefs.SetInt(UserKey(key), value);
		}

		public static void SetFloat(string key, float value)
		{
			PlayerPrefs.SetFloat(UserKey(key), value);
		}

		public static void DeleteKey(string key)
		{
			PlayerPrefs.DeleteKey(UserKey(key));
		}
	}
}
