/*
 * Pairs a url with an IImageLoader; both public fields start null.
 */
namespace ZalvoLio.Cupid.Manager
{
	public class ImageLoaderParamter
	{
		public string url;

		public IImageLoader ImageLoader;

		public ImageLoaderParamter()
		{
		}
	}
}
