/*
 * List row that reads its data as an ArticlePicturesThumbnail and loads that thumbnail's picUrl
 * into its async image view.
 */
using ZalvoLio.Protocol.Venus;
using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Venus.Manager;

public class PostFakeCard : ListItemView
{
	public ZalvoLio.AsyncImageView image;
	
	protected internal override void SyncWithDataContext (object dataObject)
	{
		ArticlePicturesThumbnail thumb = dataObject as ArticlePicturesThumbnail;
		
		image.SetAsyncImage( thumb.picUrl );
	}
}
