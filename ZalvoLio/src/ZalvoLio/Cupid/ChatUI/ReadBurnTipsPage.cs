/*
 * A Page for a read-and-burn photo. It holds separate unread and read tip views, an image view
 * object and a BurnImageView. It tracks whether the image has loaded, whether it is pressed, the
 * elapsed time and which message is shown. Press, release and screenshot handlers work alongside
 * FixedUpdate and the Page lifecycle.
 */
using System;
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Data;
using ZalvoLio.Cupid.Data;

namespace ZalvoLio.Cupid.ChatUI
{
    /// <summary>
    /// 已读阅后即焚说明
    /// </summary>
    public class ReadBurnTipsPage : Page
    {
        public GameObject NoReadTipsView; // 显示未读状态
        public GameObject ReadTipsView; // 显示已读状态
        public GameObject ImageViewGO;

        private bool mIsRead;
        private UIWidget ViewWidget;
        /// <summary>
        /// A float time counter; Unity runs FixedUpdate on a fixed timestep rather than once per
        /// frame.
        /// </summary>
        private float mElapseTime;
        private bool mIsView;
        private BurnImageView mBurnImageView;
        /// <summary>
        /// Starts false, so nothing counts as loaded until it is set.
        /// </summary>
        private bool mIsLoadFinish = false;
        private bool mIsPress = false;
        private MessageItem mMessageData;
        
        /// <summary>
        /// Unity calls Start once, before this page's first FixedUpdate.
        /// </summary>
        private void Start()
        {
        }
        
        /// <summary>
        /// 销毁
        /// </summary>
        private void OnDestroy()
        {
        }
        
        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="uieventinsatance"></param>
        private void ImageLoadFinish(System.Object[] uieventinsatance)
        {
        }
        
        /// <summary>
        /// 滑动页面
        /// </summary>
        /// <param name="obj"></param>
        public void OnTipsClick(System.Object obj)
        {
        }
        
        /// <summary>
        /// 阅后即焚查看图片是调用该函数
        /// </summary>
        public void OnPress()
        {
        }
        
        /// <summary>
        /// 截屏后够调用，关闭阅后即焚说明界面
        /// </summary>
        private void OnSnapDetect()
        {
        }
        
        /// <summary>
        /// 阅后即焚查看图片释放后调用，关闭阅后即焚说明界面
        /// </summary>
        public void OnRelease()
        {
        }
        
        /// <summary>
        /// 刷新阅后即焚图片
        /// </summary>
        private void FixedUpdate()
        {
        }
        
        /// <summary>
        /// 阅后即焚查看图片开始计时等技能
        /// </summary>
        private void StartBurnImage()
        {
        }
        
        /// <summary>
        /// Overrides the Page resume step.
        /// </summary>
        public override void Resume()
        {
        }
    }
}
