/*
 * Declares two types that fit together: ImageDownLoaderImpl takes an IImageDownResult in
 * StartDowndLoad, and ImageLoaderManager implements that interface through OnSuccess(url, bytes)
 * and OnFailed(). The downloader also implements IHttpNetDelegate to receive network callbacks.
 * Every body here is empty, so no download starts and no result is reported.
 */
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.UnityNetwork;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
	public class ImageLoaderManager : IImageDownResult
	{
		private static ImageLoaderManager instance;

		private Hashtable urlHashtable;

		private List<ImageLoaderParamter> imageLoaderParamterList;

		private static string suffix = null;

		public ImageLoaderManager()
		{
		}

		public void StartLoadImageInThread(string url, IImageLoader imageLoader)
		{
		}

		private void LoadPhotoSuccess(Texture2D result, string url)
		{
		}

		public void RemoveImageLoadInfo(string url)
		{
		}

		private void LoadPhotoFailed(string url)
		{
		}

		public void OnSuccess(string url, byte[] result)
		{
		}

		public void OnFailed()
		{
		}
	}

	public class ImageDownLoaderImpl : IHttpNetDelegate
	{
		/// <summary>
		/// Has the same uint type as the seqID that every IHttpNetDelegate callback receives.
		/// </summary>
		private uint downSeq;

		private int downLenght;

		private byte[] downImageBytes;

		private IImageDownResult imageDownResult;

		private string inputUrl;

		public ImageDownLoaderImpl()
		{
		}

		public void StartDowndLoad(string url, IImageDownResult imageDownResult)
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
	}
}
