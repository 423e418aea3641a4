using System.Runtime.CompilerServices;
using UnityEngine;
using ZalvoLio.Cupid;

namespace ZalvoLio.Cupid.ChatUI
{
    /// <summary>
    /// Chat async image listener.
    /// </summary>
    public class ChatBurnAsyncImageListener : AsyncImageListener
    {
        /// <summary>
        /// Passed in by the owner view, not created here, so the owner controls its lifetime.
        /// </summary>
        private UnityEngine.GameObject progressView;
        private UILabel progressText;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvoLio.Cupid.ChatUI.ChatBurnAsyncImageListener"/> class.
        /// </summary>
        /// <param name="loadingView">Loading view.</param>
        public ChatBurnAsyncImageListener(UnityEngine.GameObject loadingView, UILabel progressText)
        {
        }

        /// <summary>
        /// Raises the image started event.
        /// </summary>
        /// <param name="imageView">Image view.</param>
        public void OnImageStarted(AsyncImageView imageView)
        {
        }

        /// <summary>
        /// Raises the image loaded event.
        /// </summary>
        /// <param name="imageView">Image view.</param>
        public void OnImageLoaded(AsyncImageView imageView)
        {
        }

        /// <summary>
        /// Raises the image failed event.
        /// </summary>
        /// <param name="imageView">Image view.</param>
        public void OnImageFailed(AsyncImageView imageView)
        {
        }

        /// <summary>
        /// Raises the image cancelled event.
        /// </summary>
        /// <param name="imageView">Image view.</param>
        public void OnImageCancelled(AsyncImageView imageView)
        {
        }

        /// <summary>
        /// Raises the image progress event.
        /// </summary>
        /// <param name="imageView">Image view.</param>
        /// <param name="percent">Percent.</param>
        public void OnImageProgress(AsyncImageView imageView, float percent)
        {

        }

        /// <summary>
        /// Creats the loading view.
        /// </summary>
        private void CreateLoadingView()
        {
        }

        /// <summary>
        /// Clears the loading view.
        /// </summary>
        private void ClearLoadingView()
        {
        }
    }
}
