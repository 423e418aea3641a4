namespace ZalvoLio.Cupid.UploadPhotos
{
	/// <summary>
	/// Names the photo upload screens use: its controller's and its message's.
	/// </summary>
	public static class UploadPhotosConst
	{
		/// <summary>The controller photo upload goes back to.</summary>
		public const string UPLOAD_CONTROLLER = "UploadController";
		/// <summary>Message with the local path of a photo just picked (a string).</summary>
		public const string UPLOAD_LOCAL_PHOTO_PATH = "UPLOAD_LOCAL_PHOTO_PATH";
	}
}
