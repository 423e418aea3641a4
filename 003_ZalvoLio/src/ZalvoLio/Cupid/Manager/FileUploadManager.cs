using System.Collections;
using System.Text;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.UnityNetwork;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
	public class FileUploadManager : IHttpNetDelegate
	{
		private static FileUploadManager _instance = null;

		/// <summary>
		/// Pending upload state keyed in this table; only this class reads or writes it.
		/// </summary>
		private Hashtable mHashtable;

		public FileUploadManager()
		{
		}

		public void httpReceivedData(byte[] data, long fileLength, uint seqID)
		{
		}

		public void httpRequestFinished(uint seqID, string retData)
		{
		}

		public void httpRequestFailed(int errCode, uint seqID)
		{
		}

		public void httpSendProgress(long curlen, long fileLength, uint seqID)
		{
		}

		/// <summary>
		/// Fills a multipart body section into sb for a profile image upload; strBoundary must
		/// match the request's Content-Type boundary.
		/// </summary>
		public static void CreateBodyHead_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			return;
		}

		/// <summary>
		/// Same multipart contract as the profile image writer, for nearby feed pictures.
		/// </summary>
		public static void CreateNearby_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			return;
		}

		public static void CreateChatPic_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			return;
		}

		public static void CreateLog_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			return;
		}

		/// <summary>
		/// Parses the server reply to an image upload and hands the result to uploder.
		/// </summary>
		public static void ImageUploadResultDataProcess(FileUploader uploder, string retData)
		{
		}

		public static void NearbyUploadResultDataProcess(FileUploader uploder, string retData)
		{
		}

		public static void ChatImageUploadResultDataProcess(FileUploader uploder, string retData)
		{
		}

		public static void LogUploadResultDataProcess(FileUploader uploder, string retData)
		{
		}
	}
}
