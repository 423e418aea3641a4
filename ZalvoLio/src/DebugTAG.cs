/// <summary>
/// Logs to the Unity console, putting a non-null tag and a space before the message.
/// </summary>
public class DebugTAG
{
	public static string APP_TAG = null;

	public static void Log(string tag, string message)
	{
		UnityEngine.Debug.Log(tag == null ? message : tag + " " + message);
	}
}
