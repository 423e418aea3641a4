/*
 * Groups per-image loading settings: placeholder and failure textures, local sources, callbacks,
 * animation and clip size for an asynchronous image view.
 */
using UnityEngine;
using System;

namespace ZalvoLio
{
    /// <summary>
    /// Receives the start, progress, success, failure and cancellation callbacks for one
    /// AsyncImageView load.
    /// </summary>
    public interface AsyncImageListener
    {
        void OnImageStarted(AsyncImageView imageView);
        void OnImageLoaded(AsyncImageView imageView);
        void OnImageProgress(AsyncImageView imageView, float percent);
        void OnImageFailed(AsyncImageView imageView);
        void OnImageCancelled(AsyncImageView imageView);
    }

    /// <summary>
    /// Unity's serializer skips the interface-typed listener field, so it must be assigned from
    /// code.
    /// </summary>
    [Serializable]
    public struct AsyncImageOptions
    {
        /**
         * Default image while loading
         */
        public Texture defaultImage;

        /**
         * FailImage if something wrong
         */
        public Texture failImage;
        
        public string[] preferLocalUrls;
        public AsyncImageListener asyncImageListener;
        public AsyncImageProcessor asyncImageProcessor;
        
        public bool animation;
        
        public float clipWidth;
        public float clipHeight;
    }
}
