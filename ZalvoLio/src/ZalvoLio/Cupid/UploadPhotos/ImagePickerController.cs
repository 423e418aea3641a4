/*
 * Bottom sheet that lets the user take a photo from the library or the camera, or cancel. Start
 * runs Init, which wires the buttons, darkens the dynamic background if asked and shows or hides
 * the tips label. A picked photo's local path is broadcast under UPLOAD_LOCAL_PHOTO_PATH, then
 * takedPictureCallback runs and endAnimation plays forward. Close undoes the background change,
 * destroys the sheet and sets the time scale back to 1.
 */
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Utilities;

namespace ZalvoLio.Cupid.UploadPhotos {
    /// <summary>
    /// ImagePicker 接口1，包含 删除照片 和 预览照片
    /// </summary>
    public class ImagePickerController : MonoBehaviour {

        public delegate void OnDeleteCallback();
        public delegate void OnPreviewCallback();
        public delegate void TakedPictureCallback();

        /// <summary>
        /// 拍摄完照片后的回调
        /// </summary>
        public TakedPictureCallback takedPictureCallback;

        /// <summary>
        /// 从图库选择
        /// </summary>
        public ButtonBehaviour takeImageFromPhotosButton;

        /// <summary>
        /// 相机拍摄
        /// </summary>
        public ButtonBehaviour takeImageFromCameraButton;

        /// <summary>
        /// 取消
        /// </summary>
        public ButtonBehaviour cancelButton;

        /// <summary>
        /// 提示文字
        /// </summary>
        public UILabel tipsLabel;
        
        public TweenAlpha endAnimation;
        
        /// <summary>
        /// When true, Init sets the dark background and Close restores the light one, so the two
        /// stay paired.
        /// </summary>
        public bool needChangeStatusToDark = false;
        
        /// <summary>
        /// Read only in Init, so it must be set before Start runs, e.g. right after the sheet is
        /// opened.
        /// </summary>
        [HideInInspector]
        public bool isShowTips = false;

        void Start () {
            Init();
        }

        /// <summary>
        /// Protected so subclasses, which declare their own Start, can call it before wiring their
        /// extra buttons.
        /// </summary>
        protected void Init() {
            if (needChangeStatusToDark) {
                DynamicBackgroundController.instance.SetStatus(DynamicBackgroundController.STATUS_BASE_DARK);
            }
            takeImageFromPhotosButton.onClickCallback = TakeImageFromPhotos;
            takeImageFromCameraButton.onClickCallback = TakeImageFromCamera;
            cancelButton.onClickCallback = Cancel;
            if (isShowTips == false) {
                tipsLabel.gameObject.SetActive(false);
            } else {
                // Only English tips get a half-transparent black outline and full opacity; other
                // languages keep the label's own style.
                if (LocaleManager.current.language == LanguageType.English) {
                    tipsLabel.effectStyle = UILabel.Effect.Outline8;
                    tipsLabel.effectColor = new Color(0, 0, 0, 128f / 255f);
                    tipsLabel.lineWidth = 2;
                    Debug.Log("aaaaaaaaaaaaaaaa");
                    tipsLabel.alpha = 1;
                }
            }
        }

        /// <summary>
        /// 从图库中心获取图片
        /// </summary>
        /// <param name="obj"></param>
        private void TakeImageFromPhotos(object obj) {

            // The path is broadcast before takedPictureCallback, which is called unchecked, so it
            // must be assigned before a photo is chosen.
            PhotoSelectHelper.SelectPhotoFromPhotoLibrary(delegate(string url) {
                MessageBroadcaster.Send(this, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH, url);
                takedPictureCallback();
                endAnimation.PlayForward();
            });
        }

        /// <summary>
        /// 从相机拍摄照片
        /// </summary>
        /// <param name="obj"></param>
        private void TakeImageFromCamera(object obj) {
            // Follows the same steps as the library pick; the sheet is not closed here.
            PhotoSelectHelper.SelectPhotoFromCamera(delegate(string url) {
                MessageBroadcaster.Send(this, UploadPhotosConst.UPLOAD_LOCAL_PHOTO_PATH, url);
                takedPictureCallback();
                endAnimation.PlayForward();
            });
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="obj"></param>
        private void Cancel(object obj) {
            Close();
        }
        
        protected void Close() {
            if (needChangeStatusToDark) {
                DynamicBackgroundController.instance.SetStatus(DynamicBackgroundController.STATUS_BASE_LIGHT);
            }
            Destroy(gameObject);
            // Time scale is global, so this restores normal speed for the whole game whether or
            // not the sheet changed it.
            Time.timeScale = 1;
        }
    }
}
