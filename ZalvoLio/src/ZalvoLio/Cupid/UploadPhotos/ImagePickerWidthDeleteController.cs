/*
 * Picker sheet that adds delete and preview buttons to the library, camera and cancel choices. Its
 * Start runs the base Init and then wires the two extra buttons; each button calls its callback
 * and then closes the sheet through the base Close.
 */
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PopupTips;


namespace ZalvoLio.Cupid.UploadPhotos {
    public class ImagePickerWidthDeleteController : ImagePickerController {

        /// <summary>
        /// 移除
        /// </summary>
        public ButtonBehaviour deleteButtonBehaviour;

        /// <summary>
        /// 点击删除的回调函数
        /// </summary>
        public OnDeleteCallback onDeleteCallback;
        
        /// <summary>
        /// 预览
        /// </summary>
        public ButtonBehaviour previewButtonBehaviour;

        /// <summary>
        /// 点击预览的回调
        /// </summary>
        public OnPreviewCallback onPreviewCallback;

        void Start () {
            Init();
            deleteButtonBehaviour.onClickCallback = OnDeletePhoto;
            previewButtonBehaviour.onClickCallback = OnPerviewPhoto;
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="obj"></param>
        private void OnDeletePhoto(object obj) {
            // Called without a null check, so the opener must assign onDeleteCallback before the
            // button can be tapped; the same holds for onPreviewCallback.
            onDeleteCallback();
            Close();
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
