/*
 * Forwards writes and deletions by key to UserSharedPreferences, keeping the key unchanged.
 */
namespace ZalvoLio.Cupid.Storage
{
    public class LoginUserSharedPreferences
    {
				public static void SetString(string key, string value)
				{
					UserSharedPreferences.SetString(key, value);
				}
		
				public static void SetInt(string key, int value)
				{
					UserSharedPreferences.SetInt(key, value);
				}
		
				public static void SetFloat(string key, float value)
				{
					UserSharedPreferences.SetFloat(key, value);
				}
		
				/// <summary>
				/// Booleans are stored as ints, true as 1 and false as 0, so a reader must read an
				/// int and compare it.
				/// </summary>
				public static void SetBoolean(string key, bool value)
				{
					UserSharedPreferences.SetInt(key, value ? 1 : 0);
				}
				
				public static void DeleteKey(string key)
				{
					UserSharedPreferences.DeleteKey(key);
				}
    }
}
