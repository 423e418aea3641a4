using UnityEngine;

namespace ZalvoLio
{
    /// <summary>
    /// 当用户点击发布按钮时，弹出发布器
    /// </summary>
    public class NearbyPublishPopup : MonoBehaviour
    {
        public UIWidget content;

        /// <summary>
        /// Set when Show is asked for before the popup is ready.
        /// </summary>
        private bool lateShow = false;

        void Start()
        {
        }

        /// <summary>
        /// 开始拍摄
        /// </summary>
        public void OpenCamera()
        {
        }

        /// <summary>
        /// 开始相册
        /// </summary>
        public void OpenAlbum()
        {
        }

        /// <summary>
        /// 画图片猜数字玩法
        /// </summary>
        public void PlayDrawGuess()
        {
        }

        /// <summary>
        /// 当开发发布按钮时，显示发布器
        /// </summary>
        public void Show()
        {

        }

        /// <summary>
        /// 当触发某动作之后，影藏自己
        /// </summary>
        public void Hide()
        {
        }


        // 选择一个玩法后，影藏自己，然后进入下一个页面
        void OnSelect(bool isSelected)
        {
        }

        void OnImagePicked()
        {}

    }
}
