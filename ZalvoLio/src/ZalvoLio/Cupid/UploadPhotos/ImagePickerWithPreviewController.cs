using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PopupTips;

namespace ZalvoLio.Cupid.UploadPhotos {
    /// <summary>
    /// ImagePicker 接口2, 只有 预览
    /// </summary>
    public class ImagePickerWithPreviewController : ImagePickerController {

        /// <summary>
        /// 预览
        /// </summary>
        public ButtonBehaviour previewButtonBehaviour;

        /// <summary>
        /// 点击预览的回调
        /// </summary>
        public OnPreviewCallback onPreviewCallback;

        /// <summary>
        /// Replaces the base Start and calls Init itself. onPreviewCallback is called unchecked and
        /// must be assigned before a tap.
        /// </summary>
        void Start () {
            Init();
            previewButtonBehaviour.onClickCallback = OnPerviewPhoto;
        }

        /// <summary>
        /// 预览图片
        /// </summary>
        /// <param name="obj"></param>
        private void OnPerviewPhoto(object obj) {
            onPreviewCallback();
            Close();
        }
    }
}
