/// <summary>
/// A null APP_TAG leaves log lines without a tag.
/// </summary>
public class DebugTAG
{
	public static string APP_TAG = null;
}
