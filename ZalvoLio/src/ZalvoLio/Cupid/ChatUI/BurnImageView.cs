using UnityEngine;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Network.Request;
namespace ZalvoLio.Cupid.ChatUI
{
    /// <summary>
    /// Full-screen view for a photo that vanishes after viewing. It supports preview mode, an
    /// elapsed-time display and a screenshot tip.
    /// </summary>
    public class BurnImageView : MonoBehaviour
    {
        public AsyncImageView image;
        public UILabel ElapseTime;
        public UnityEngine.GameObject ElapseTimeView;
        public UnityEngine.GameObject PreviewUI;
        public UILabel ScreenShotTips;
        /// <summary>
        /// Set by SetImage. It chooses between preview and viewing behaviour.
        /// </summary>
        private bool mIsPreview = false;
        private string mImageUrl;

        public UnityEngine.GameObject progressView;
        private UILabel progressText;

        /// <summary>
        /// Drives progressView and progressText while the image downloads.
        /// </summary>
        private ChatBurnAsyncImageListener chatBurnAsyncImageListener;
        // Use this for initialization
        void Start()
        {
        }

        /// <summary>
        /// Event handler. The payload arrives as an untyped object array.
        /// </summary>
        void ImageLoadFinish(object[] uieventinsatance)
        {
        }

        /// <summary>
        /// Raises the destroy event.
        /// </summary>
        void OnDestroy()
        {
        }
        /// <summary>
        /// Sets the image.
        /// </summary>
        /// <param name="url">URL.</param>
        /// <param name="isPreview">If set to <c>true</c> is preview.</param>
        public void SetImage(string url, bool isPreview)
        {
        }
        /// <summary>
        /// Raises the sure button event.
        /// </summary>
        public void OnSureButton()
        {
        }

        /// <summary>
        /// Raises the back button event.
        /// </summary>
        public void OnBackButton()
        {
        }

        /// <summary>
        /// Raises the request result event.
        /// </summary>
        /// <param name="resultRequest">Result request.</param>
        /// <param name="isSuccess">If set to <c>true</c> is success.</param>
        void OnRequestResult(ITMRequest resultRequest, bool isSuccess)
        {
        }
    }
}
