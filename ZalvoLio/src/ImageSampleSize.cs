using System.Runtime.InteropServices;
/// <summary>
/// Image sample size.
/// </summary>
public class ImageSampleSize
{
#if UNITY_IPHONE
	[DllImport("__Internal")]
	private static extern string _SampleSize(string base64Str, float width, float height);
#endif

}
