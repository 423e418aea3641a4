using System;

namespace ZalvoLio.Cupid.Manager
{
	/// <summary>
	/// One upload of FileUploadManager: the file sent, how its body head is written, how the
	/// server's reply is read, and the callbacks told of the result (url, the address the server
	/// answered for the file).
	/// </summary>
	public class FileUploader
	{
		public UploadType type;
		public string fileName;
		public packetBodyHead bodyHead;
		public fileUploadResultCallBack resultCallBack;
		public Action<FileUploader> onSuccess;
		public Action<int> onFailed;

		public string url;
	}
}
