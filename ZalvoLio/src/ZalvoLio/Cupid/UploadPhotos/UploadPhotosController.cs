using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Protocol;
using UnityEngine;
using Stream = ZalvoLio.Venus.Service.Stream;
using ZalvoLio.Cupid.Picture;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.UploadPhotos {

    public partial class UploadPhotosController : Controller {

        private const int HEAD_PHOTO_COUNT = 2;

        /// <summary>
        /// 照片  具体见图解
        /// </summary>
        public List<ZalvoLio.Cupid.Common.UIPortrait> photos;

        /// <summary>
        /// 照片行为
        /// </summary>
        public List<PhotoBehavior> photoBehaviors;

        /// <summary>
        /// 提交按钮
        /// </summary>
        public ButtonBehaviour submitButton;

        public ButtonBehaviour backButton;

        /// <summary>
        /// 照片区域
        /// </summary>
        public List<ButtonBehaviour> photoAreaList;

        /// <summary>
        /// 照片删除按钮
        /// </summary>
        public List<ButtonBehaviour> photoDeleteButtons;

        /// <summary>
        /// Slot-indexed paths, where an empty string marks an empty slot. LoadPhotos appends to it,
        /// so it must start empty.
        /// </summary>
        private List<string> photoUrls = new List<string>();

        void Start() {
            // create button event
            for (var i = 0; i < 6; i++) {
                photoDeleteButtons[i].SetTag(i);
                photoDeleteButtons[i].onClickCallback = OnDeletePhoto;
                photoAreaList[i].SetTag(i);
                photoAreaList[i].onClickCallback = OnClickPhoto;             
            }
            submitButton.onClickCallback = Submit;
            backButton.onClickCallback = Back;
            LoadPhotos();
        }

        public override void OnResume(Hashtable data) {
            base.OnResume(data);
            gameObject.SetActive(true);
        }

        /***
         * 删除图片
         */

        private void OnDeletePhoto(object obj) {
            // obj is the path index from the button tag. Clearing the path empties the slot and
            // re-enables submit.
            var index = (int) obj;
            photoUrls[index] = string.Empty;
            LayoutPhotos();

            foreach (var p in photoBehaviors) {
                p.Enabled = false;
            }
            submitButton.Enabled = true;
        }

        private void OnClickPhoto(object obj) {
            var index = (int) obj;
            // A sheet closed without a pick (preview, delete, cancel) leaves its listener: only the
            // sheet opened now takes the next path.
            MessageBroadcaster.RemoveListener(this, null, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH);
            // Path 0 always opens the picker with delete and preview, even when empty. Other paths
            // open the plain picker when empty and the delete picker when filled.
            if (index == 0) {
                ImagePickerWidthDeleteController imageController = ZalvoLio.Venus.UIManager.Instance.OpenUI<ImagePickerWidthDeleteController>("UploadPhotos/ImagePickerWidthDeleteController");
                imageController.onDeleteCallback = () => {
                    OnDeletePhoto(obj);
                };
                imageController.onPreviewCallback = () => {
                    OPPhotoFullscreen opPhotoFullscreen = ZalvoLio.Venus.UIManager.Instance.OpenUI<OPPhotoFullscreen>("Picture/OPPhotoFullscreen");
                    opPhotoFullscreen.photoList.Add(photoUrls[index]);
                };
                imageController.takedPictureCallback = () => {
                    LayoutPhotos();
                    MessageBroadcaster.RemoveListener(this, null, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH);
                };

                // Writes the picked path into the captured slot index. takedPictureCallback, or
                // the next sheet opened, removes this listener.
                MessageBroadcaster.Subscribe(this, delegate(object value) {
                    string url = (string)value;
                    photoUrls[index] = url;
                }, null, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH);
            } else {
                if (string.IsNullOrEmpty(photoUrls[index])) {
                    ImagePickerController imageController = ZalvoLio.Venus.UIManager.Instance.OpenUI<ImagePickerController>("UploadPhotos/ImagePickerController");
                    imageController.isShowTips = false;
                    imageController.takedPictureCallback = () => {
                        LayoutPhotos();
                        MessageBroadcaster.RemoveListener(this, null, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH);
                    };

                    MessageBroadcaster.Subscribe(this, delegate(object value) {
                        string url = (string)value;
                        // In this branch an empty path is dropped, so the slot stays empty.
                        if (string.IsNullOrEmpty(url)) {
                            return;
                        }
                        photoUrls[index] = url;
                    }, null, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH);
                } else {
                    ImagePickerWidthDeleteController imageController = ZalvoLio.Venus.UIManager.Instance.OpenUI<ImagePickerWidthDeleteController>("UploadPhotos/ImagePickerWidthDeleteController");
                    imageController.onDeleteCallback = () => {
                        OnDeletePhoto(obj);
                    };

                    imageController.onPreviewCallback = () => {
                        OPPhotoFullscreen opPhotoFullscreen = ZalvoLio.Venus.UIManager.Instance.OpenUI<OPPhotoFullscreen>("Picture/OPPhotoFullscreen");
                        opPhotoFullscreen.photoList.Add(photoUrls[index]);
                    };

                    imageController.takedPictureCallback = () => {
                        LayoutPhotos();
                        MessageBroadcaster.RemoveListener(this, null, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH);
                    };

                    MessageBroadcaster.Subscribe(this, delegate(object value) {
                        string url = (string)value;
                        photoUrls[index] = url;
                    }, null, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH);
                }
            }
            // Lays out immediately, before any photo is picked.
            LayoutPhotos();
        }

        /// <summary>
        /// 返回上一级
        /// </summary>
        /// <param name="obj"></param>
        private void Back(object obj) {
            CompatibleBackToController(UploadPhotosConst.UPLOAD_CONTROLLER, null, asGlobal: true);
        }

        private void Submit(object obj) {
            SubmitData();
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        private void SubmitData() {
            PopupLoadingManager.ShowLoadingDialog();
            UploadFrom(0);
        }

        /// <summary>
        /// Uploads the photos picked on this device from slot index on (the slot then holds the
        /// address the server answered); at the end the session keeps the slots' photos and the
        /// profile change (102) sends them, an empty slot as a delete of its index; its reply hides
        /// the loading view.
        /// </summary>
        private void UploadFrom(int index) {
            while (index < photoUrls.Count && !System.IO.File.Exists(photoUrls[index]))
                index++;
            if (index == photoUrls.Count) {
                var info = Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>();
                var pictures = info.head_urlinfo;
                var change = new ZalvoLio.Protocol.Venus.AllUserInfo { inner_id = info.inner_id };
                pictures.Clear();
                for (int slot = 0; slot < photoUrls.Count; slot++) {
                    if (photoUrls[slot] != string.Empty)
                        pictures.Add(new ZalvoLio.Cupid.Protocol.HeadUrlInfo { url = photoUrls[slot], index = slot });
                    change.head_urlinfo.Add(new ZalvoLio.Protocol.Venus.HeadUrlInfo { url = photoUrls[slot], index = slot, optype = (int)(photoUrls[slot] == string.Empty ? ZalvoLio.Protocol.Venus.HeadOpType.kHeadDel : ZalvoLio.Protocol.Venus.HeadOpType.kHeadModify) });
                }
                UserManager.instance.ModifyUserInfo(info.inner_id, change, delegate { PopupLoadingManager.HideLoadingDialog(); });
                return;
            }
            FileUploadManager.instance.UploadImage(System.IO.File.ReadAllBytes(photoUrls[index]), delegate(FileUploader uploader) {
                photoUrls[index] = uploader.url;
                UploadFrom(index + 1);
            }, delegate(int error) {
                handelPhotoError("upload failed: " + error, index);
            });
        }

        /// <summary>
        /// 加载展示图片
        /// </summary>
        private void LoadPhotos() {
            // One path per slot: the session's picture of that slot, or an empty string.
            PopupLoadingManager.ShowLoadingDialog();
            var pictures = Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>().head_urlinfo;
            for (int index = 0; index < photos.Count; index++) {
                ZalvoLio.Cupid.Protocol.HeadUrlInfo userPicture = pictures.Find(picture => picture.index == index);
                photoUrls.Add(userPicture == null ? string.Empty : userPicture.url);
                loadPhoto(index);
            }

            // Layout and hiding of the loading dialog are delayed by 0.1 s.
            StartCoroutine(DelayCall(delegate() {
                popupLoading();
            }, 0.1f));
        }

        private void loadPhoto(int index) {
            // An empty path shows the default head image instead of fetching from the network.
            if (photoUrls[index].Equals(string.Empty)) {
                photos[index].mainTexture = new Texture2D(0, 0);
            } else {
                photos[index].Load(photoUrls[index]);
            }
        }

        private void popupLoading() {
            LayoutPhotos();
            PopupLoadingManager.HideLoadingDialog();
        }
        
        private void handelPhotoError(string message, int index) {
            // A null message means the image loaded.
            if (message != null) {
                // Only this exact message is treated as an expired session. Any other error shows
                // the default image in that slot.
                if (message.Equals("Invalid SSO key")) {
                    // session过期
                    ZalvoLio.Venus.Service.SessionManager.RemoveSession();
                    PopupLoadingManager.HideLoadingDialog();
                    PopupDialogManager.ShowConfirmDialog("会话过期", "登录会话已过期，请点击确认跳转到登录界面", delegate(bool yes) {
                        if (yes) {
                            ZalvoLio.Venus.App.instance.Navigator.Goto(PageName.Start, null, false);
                        }
                    });
                } else {
                    // 图片丢失
                    photos[index].mainTexture = new Texture2D(0, 0);
                    PopupLoadingManager.HideLoadingDialog();
                }
            }
        }

        /// <summary>
        /// 布局照片
        /// 有三种显示 
        /// 占位图
        /// 十字图
        /// 显示图
        /// </summary>
        private void LayoutPhotos() {
            // Places one path per slot in reverse order: path 0 fills the last slot and the last
            // path slot 0. A slot's buttons are tagged with its path's index, which the taps use.
            // photoUrls needs an entry per slot, or GetRange throws.
            var first = true;
            var position = 0;
            foreach (var url in photoUrls.GetRange(0, photos.Count)) {
                var slot = photos.Count - position - 1;
                position++;
                // default(string) is null, so both null and empty mean no photo.
                if (url != "" && url != default(string)) {
                    photos[slot].gameObject.SetActive(true);
                    photos[slot].Load(url);
                    photoAreaList[slot].tags = position - 1;
                    photoAreaList[slot].enabled = true;
                    photoDeleteButtons[slot].tags = position - 1;
                    photoDeleteButtons[slot].gameObject.SetActive(true);
                    first = false;
                } else {
                    // first is cleared after the first path whatever its value. Only the last slot
                    // can be hidden, and only when path 0 is empty; later empties show the plus
                    // image.
                    if (first) {

                        photos[slot].gameObject.SetActive(false);
                        photoAreaList[slot].tags = position - 1;
                        photoDeleteButtons[slot].gameObject.SetActive(false);
                        first = false;
                    } else {
                        photos[slot].mainTexture = new Texture2D(0, 0);
                        photoAreaList[slot].tags = position - 1;
                        // Placeholder slots have their tap area disabled.
                        photoAreaList[slot].enabled = false;
                        photoDeleteButtons[slot].gameObject.SetActive(false);
                    }
                }
            }
        }
    }
}
