/*
 * Sends image bytes to an HTTP endpoint as one multipart file part and passes the server's reply
 * back to the caller. Upload writes the bytes to a temp file and builds the part header with the
 * uploader's builder. It then starts the request and stores the FileUploader under the sequence ID
 * the request returns. Later, httpRequestFinished or httpRequestFailed removes that uploader by
 * its ID and runs either its parser or its failure callback. Both public entry points reach the
 * same header builder and the same parser.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using LitJson;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.UnityNetwork;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
	public class FileUploadManager : IHttpNetDelegate
	{
		private static FileUploadManager _instance = null;

		/// <summary>
		/// Pending uploaders are keyed by sequence ID and kept from send until their first reply;
		/// every access holds lock (mHashtable).
		/// </summary>
		private Hashtable mHashtable;

		public static FileUploadManager instance
		{
			get
			{
				if (_instance == null)
					_instance = new FileUploadManager();
				return _instance;
			}
		}

		public FileUploadManager()
		{
			mHashtable = new Hashtable();
		}

		/// <summary>
		/// Uploads a nearby feed picture; success gets the uploader holding the url the server
		/// answered, failed the error code.
		/// </summary>
		public void UploadNearbyImage(byte[] data, Action<FileUploader> success, Action<int> failed, Action<long, long> progress)
		{
			FileUploader uploader = new FileUploader();
			uploader.type = UploadType.nearBy;
			uploader.bodyHead = CreateNearby_file_overwritev3;
			uploader.resultCallBack = NearbyUploadResultDataProcess;
			uploader.onSuccess = success;
			uploader.onFailed = failed;
			Upload(uploader, data);
		}

		/// <summary>
		/// Uploads a profile photo; success gets the uploader holding the url the server answered,
		/// failed the error code.
		/// </summary>
		public void UploadImage(byte[] data, Action<FileUploader> success, Action<int> failed)
		{
			Upload(new FileUploader { type = UploadType.uiPortrait, bodyHead = CreateBodyHead_file_overwritev3, resultCallBack = ImageUploadResultDataProcess, onSuccess = success, onFailed = failed }, data);
		}

		private void Upload(FileUploader uploader, byte[] data)
		{
			uploader.fileName = System.IO.Path.GetTempFileName();
			File.WriteAllBytes(uploader.fileName, data);
			StringBuilder sb = new StringBuilder();
			uploader.bodyHead(ref sb, NetworkService.instance.getHttpBoundary(), uploader.fileName);
			// Held while sending, so a quick reply waits until the uploader is stored.
			lock (mHashtable)
			{
				// The key is the value uploadWithUrl returns, so a reply finds its uploader only
				// if this equals the seqID the callbacks later receive.
				mHashtable[NetworkService.instance.uploadWithUrl(UploadUrl(), this, uploader.fileName, sb.ToString())] = uploader;
			}
		}

		/// <summary>
		/// Where files go: the HTTP server of the setting, env ZALVOLIO_HTTP_HOST (default 127.0.0.1)
		/// and ZALVOLIO_HTTP_PORT (default 18601).
		/// </summary>
		private static string UploadUrl()
		{
			string host = Environment.GetEnvironmentVariable("ZALVOLIO_HTTP_HOST");
			string port = Environment.GetEnvironmentVariable("ZALVOLIO_HTTP_PORT");
			// An empty variable counts as unset, and each variable falls back on its own, so
			// setting only the host still uses the default port.
			return "http://" + (string.IsNullOrEmpty(host) ? "127.0.0.1" : host) + ":" + (string.IsNullOrEmpty(port) ? "18601" : port) + "/upload";
		}

		/// <summary>
		/// Reading and removing under one lock hands each uploader to at most one callback; an
		/// unknown or already taken ID yields null.
		/// </summary>
		private FileUploader TakeUploader(uint seqID)
		{
			lock (mHashtable)
			{
				FileUploader uploader = mHashtable[seqID] as FileUploader;
				mHashtable.Remove(seqID);
				return uploader;
			}
		}

		public void httpReceivedData(byte[] data, long fileLength, uint seqID)
		{
		}

		public void httpRequestFinished(uint seqID, string retData)
		{
			FileUploader uploader = TakeUploader(seqID);
			if (uploader != null)
				uploader.resultCallBack(uploader, retData);
		}

		public void httpRequestFailed(int errCode, uint seqID)
		{
			FileUploader uploader = TakeUploader(seqID);
			if (uploader != null)
				uploader.onFailed(errCode);
		}

		public void httpSendProgress(long curlen, long fileLength, uint seqID)
		{
		}

		public static void CreateBodyHead_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			CreateNearby_file_overwritev3(ref sb, strBoundary, fileNameAndPath);
		}

		public static void CreateNearby_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			// Writes only the opening of the part: the boundary after two dashes (boundary abc
			// gives --abc), then a form-data disposition naming field file and the temp file's
			// bare name, then a blank line so the bytes follow.
			sb.Append("--" + strBoundary + "\r\n");
			sb.Append("Content-Disposition: form-data; name=\"file\"; filename=\"" + System.IO.Path.GetFileName(fileNameAndPath) + "\"\r\n");
			sb.Append("Content-Type: application/octet-stream\r\n\r\n");
		}

		public static void CreateChatPic_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			return;
		}

		public static void CreateLog_file_overwritev3(ref StringBuilder sb, string strBoundary, string fileNameAndPath)
		{
			return;
		}

		public static void ImageUploadResultDataProcess(FileUploader uploder, string retData)
		{
			NearbyUploadResultDataProcess(uploder, retData);
		}

		public static void NearbyUploadResultDataProcess(FileUploader uploder, string retData)
		{
			// A reply that is not a JSON object with a string url throws here, so neither
			// onSuccess nor onFailed runs.
			uploder.url = (string)JsonMapper.ToObject(retData)["url"];
			uploder.onSuccess(uploder);
		}

		public static void ChatImageUploadResultDataProcess(FileUploader uploder, string retData)
		{
		}

		public static void LogUploadResultDataProcess(FileUploader uploder, string retData)
		{
		}
	}
}
