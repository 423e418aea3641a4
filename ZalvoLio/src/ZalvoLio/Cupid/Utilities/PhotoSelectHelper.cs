using System;
using System.IO;
using System.Linq;
using UnityEngine;

namespace ZalvoLio.Cupid.Utilities
{
	/// <summary>
	/// Picks a photo from the device: the photo library is the folder Photos under the persistent
	/// data path and the camera's shots are in its folder Camera; the newest image there is the one
	/// picked. The callback gets its path, or an empty string when there is none.
	/// </summary>
	public static class PhotoSelectHelper
	{
		public static readonly string PhotoLibraryPath = System.IO.Path.Combine(Application.persistentDataPath, "Photos");
		public static readonly string CameraPath = System.IO.Path.Combine(Application.persistentDataPath, "Camera");

		public static void SelectPhotoFromPhotoLibrary(Action<string> callback)
		{
			callback(Newest(PhotoLibraryPath));
		}

		public static void SelectPhotoFromCamera(Action<string> callback)
		{
			callback(Newest(CameraPath));
		}

		private static string Newest(string folder)
		{
			if (!Directory.Exists(folder))
				return string.Empty;
			return new DirectoryInfo(folder).GetFiles()
				.Where(file => file.Extension == ".png" || file.Extension == ".jpg" || file.Extension == ".jpeg")
				.OrderByDescending(file => file.LastWriteTimeUtc)
				.Select(file => file.FullName)
				.FirstOrDefault() ?? string.Empty;
		}
	}
}
