using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.Cupid.Utilities;

namespace ZalvoLio.Venus
{
	/// <summary>
	/// The app's services as the screens reach them (App.instance).
	/// </summary>
	public class App
	{
		public static readonly App instance = new App();

		public readonly LoadingService Loading = new LoadingService();
		public readonly DialogService Alert = new DialogService();
		public readonly AlbumService AlbumManager = new AlbumService();

		public DialogService DialogManager
		{
			get { return Alert; }
		}

		public Manager.UserManager UserManager
		{
			get { return Manager.UserManager.instance; }
		}

		public Navigation.Navigator Navigator
		{
			get { return Navigation.Navigator.top; }
		}

		/// <summary>
		/// The login service kept apart from the user's data.
		/// </summary>
		public Login.CommLoginManager LoginManager
		{
			get { return Login.CommLoginManager.Instance; }
		}

		public class LoadingService
		{
			public PopupLoadingView Show(string message, string cancelLabel, Action onCancel)
			{
				return PopupLoadingManager.ShowLoadingDialog(message);
			}

			public void Hide()
			{
				PopupLoadingManager.HideLoadingDialog();
			}
		}

		public class DialogService
		{
			public void Show(string message, string okLabel, DialogCallBack callback)
			{
				PopupDialogManager.ShowConfirmDialog(null, message, callback);
			}

			public void PopupDialog(string message)
			{
				PopupDialogManager.ShowTipsDialog(message);
			}
		}

		/// <summary>
		/// The user's photos: picked from the device for a use, then kept per photo slot.
		/// </summary>
		public class AlbumService
		{
			/// <summary>The use of a photo of the user's own.</summary>
			public const int USE_MINE = 0;

			private readonly Dictionary<Texture2D, string> mPickedFiles = new Dictionary<Texture2D, string>();
			private readonly SortedDictionary<uint, string> mSlotPhotos = new SortedDictionary<uint, string>();

			/// <summary>
			/// Picks a photo from the library: the callback gets its texture and file, or nulls when
			/// none was picked, with the use.
			/// </summary>
			public void GetPhotoFromServiceAreaWithCallback(int use, Action<List<Texture2D>, List<string>, int> callback, bool fromCamera)
			{
				Action<string> picked = delegate(string path)
				{
					if (string.IsNullOrEmpty(path))
					{
						callback(null, null, use);
						return;
					}
					Texture2D texture = new Texture2D(0, 0);
					texture.LoadImage(File.ReadAllBytes(path));
					mPickedFiles[texture] = path;
					callback(new List<Texture2D> { texture }, new List<string> { path }, use);
				};
				if (fromCamera)
					PhotoSelectHelper.SelectPhotoFromCamera(picked);
				else
					PhotoSelectHelper.SelectPhotoFromPhotoLibrary(picked);
			}

			/// <summary>
			/// Keeps a picked photo by uploading its file: the callback gets success, an error index (1:
			/// the photo's file is not kept, 0: the upload failed), the address the server answered and
			/// the photo's id (the same address).
			/// </summary>
			public void SavePhotoToPhotoAlbum(Texture2D texture, Action<bool, int, string, string> callback)
			{
				string path;
				if (!mPickedFiles.TryGetValue(texture, out path))
				{
					callback(false, 1, null, null);
					return;
				}
				Cupid.Manager.FileUploadManager.instance.UploadImage(File.ReadAllBytes(path), uploader => callback(true, 0, uploader.url, uploader.url), error => callback(false, 0, null, null));
			}

			public void setUserPhoto(uint slot, string photoId, Action done)
			{
				mSlotPhotos[slot] = photoId;
				done();
			}

			/// <summary>
			/// The photos kept went with the form and are forgotten; reads the user's info (with its
			/// photos) from the server again; done gets whether it came.
			/// </summary>
			public void UpdateUserAlbumFromServer(Action<bool> done)
			{
				mSlotPhotos.Clear();
				Manager.UserManager.instance.GetUserInfo(0, delegate(ZalvoLio.Protocol.Venus.AllUserInfo userInfo, int errorCode) { done(userInfo != null); });
			}

			/// <summary>
			/// The photo kept for the first filled slot, null when none.
			/// </summary>
			public string GetPhotoInfo(int use)
			{
				foreach (string photo in mSlotPhotos.Values)
					return photo;
				return null;
			}
		}
	}
}
