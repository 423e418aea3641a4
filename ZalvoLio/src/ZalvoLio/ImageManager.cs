using UnityEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio
{
    public partial class ImageManager : LoaderListener
    {
        public enum Command {ADD, SUBTRACT, CHECK};

        private MultiLinkedList<AsyncImageView> runningQueue;
        private LinkedList<AsyncImageView> waitingQueue;
        private Dictionary<Texture, int> imageReference;

        private static ImageManager instance;
        private static int MAX_QUEUE_NUM = 6;

        public ImageManager()
        {
            this.runningQueue = new MultiLinkedList<AsyncImageView>(ImageManager.MAX_QUEUE_NUM);
            this.waitingQueue = new LinkedList<AsyncImageView>();
            this.imageReference = new Dictionary<Texture, int>();
        }

        public static ImageManager Instance()
        {
            if (instance == null)
            {
                instance = new ImageManager();
            }
            return instance;
        }

        public void LoadImage(AsyncImageView asyncImageView, bool syncIfFileExists = false)
        {
            string url = asyncImageView.Url;

            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            string cacheKey = ImageUtils.CacheKeyFromURL(url);
            bool exist = ResourceCache.Files.Contains(cacheKey);

            this.TriggerLoad();

            if (this.runningQueue.Count() < ImageManager.MAX_QUEUE_NUM)
            {
                this.runningQueue.AddLast(asyncImageView);

                string clipKey = ImageUtils.CacheKeyFromURL(url, asyncImageView.crop, Screen.width, Screen.height);

                Texture2D outTexture = ResourceCache.Instance.Read(clipKey) ? ResourceCache.Instance.Data : null;
                if (outTexture != null)
                {
                    this.OnLoaderProgress(null, 100f);
                    this.OnLoaderComplete(null, null);
                    asyncImageView.Response(outTexture);
                    return;
                }

                if (cacheKey == null)
                {
                    this.OnLoaderProgress(null, 100f);
                    this.OnLoaderComplete(null, null);
                    asyncImageView.Response(-1);
                    return;
                }

                // an image already held on disk is read from there
                Loader loader = new Loader(exist ? "file://" + ResourceCache.Files.GetCacheFileName(cacheKey) : url);

                loader.SetData("cacheKey", cacheKey);
                loader.SetData("asyncImageView", asyncImageView);
                loader.SetData("clipKey", clipKey);
                loader.SetData("cachedWidth", Screen.width);
                loader.SetData("cachedHeight", Screen.height);

                Download(loader);
            }
            else if (this.waitingQueue.Count < ImageManager.MAX_QUEUE_NUM)
            {
                this.waitingQueue.AddLast(asyncImageView);
            }
            else
            {
                this.OnLoaderProgress(null, 100f);
                this.OnLoaderComplete(null, null);
                asyncImageView.Response(-1);
            }
        }

        public void Cancel(AsyncImageView asyncImageView)
        {
            if (this.waitingQueue != null)
            {
                this.waitingQueue.Remove(asyncImageView);
            }

            if (this.runningQueue != null)
            {
                this.runningQueue.Remove(asyncImageView);
            }

            // a load ended or was cancelled: a free slot takes the first waiting view
            if (this.waitingQueue.Count > 0 && this.runningQueue.Count() < ImageManager.MAX_QUEUE_NUM)
            {
                AsyncImageView next = this.waitingQueue.First.Value;
                this.waitingQueue.RemoveFirst();
                this.LoadImage(next, next.syncIfFileExists);
            }
        }

        private void Download(Loader loader)
        {
            loader.SetLoaderListener(this);
            loader.Load();
        }

        private void TriggerLoad()
        {
            if (!Loader.loaderQueue.gameObject.activeSelf)
            {
                Loader.loaderQueue.gameObject.SetActive(true);
            }
        }

        public void OnLoaderComplete(Loader loader, WWW result)
        {
            if (loader == null || result == null)
            {
                return;
            }

            string cacheKey = (string)loader.data["cacheKey"];
            if (cacheKey == null)
            {
                return;
            }

            Texture2D texture = null;

            byte[] bytes = result.bytes;

            if (bytes != null && bytes.Length > 0)
            {
                if (!string.IsNullOrEmpty(cacheKey))
                {
                    texture = ImageUtils.TextureFromBytes(bytes);

                    if (texture != null)
                    {
                        // write to file
#if !UNITY_WEBPLAYER
                        ResourceCache.Files.Write(cacheKey, bytes);
#endif
                        ResourceCache.Instance.Write(cacheKey, texture);
                        ManageTexture(texture, ImageManager.Command.ADD);
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("image manager texture is null,url=" + loader.url + ",cachekey=" + cacheKey);
                    }
                }
            }

            if (texture != null)
            {
                if (cacheKey != null)
                {
                    Texture2D clippedTexture;
                    int cachedWidth, cachedHeight;
                    object objClipWidth = loader.data["cachedWidth"];
                    if(objClipWidth != null)
                    {
                        cachedWidth = (int)objClipWidth;
                    }
                    else
                    {
                        cachedWidth = 0;
                    }

                    object objClipHeight = loader.data["cachedHeight"];
                    if(objClipHeight != null)
                    {
                        cachedHeight = (int)objClipHeight;
                    }
                    else
                    {
                        cachedHeight = 0;
                    }

                    string clipCacheKey = loader.data["clipKey"] as string;
                    if(!String.IsNullOrEmpty(clipCacheKey))
                    {
                        Boolean squareClip = (Boolean)(loader.data["squareClip"] ?? false);

                        if (cachedWidth > 0 && cachedHeight > 0)
                        {
                            clippedTexture = ImageUtils.ClipTexture(texture, cachedWidth, cachedHeight, squareClip);
                        }
                        else
                        {
                            clippedTexture = texture;
                        }

                        ResourceCache.Instance.Write(clipCacheKey, clippedTexture);
                        
                    }
                    // response
                    loader.loaderListener.OnLoaderProgress(null, 100f);
                    loader.loaderListener.OnLoaderComplete(null, null);
                    
                    ITexturable itexturable = loader.data["asyncImageView"] as ITexturable;
                    itexturable.SetTexture(clipCacheKey);
                    itexturable.Loaded();
                    itexturable.Response();
                }
            }
        }
        public void OnLoaderProgress(Loader loader, float percent)
        {
        }
        public void OnLoaderFailed(Loader loader)
        {

            loader.loaderListener.OnLoaderProgress(null, 100f);
            loader.loaderListener.OnLoaderComplete(null, null);
            ((AsyncImageView)loader.data["asyncImageView"]).Response(-1);
        }
        public void ManageTexture(Texture mainTexture, ImageManager.Command command, bool checkMemory = true)
        {
            if (mainTexture == null)
            {
                return;
            }

            switch (command)
            {
                case ImageManager.Command.ADD:
                    if (this.imageReference.ContainsKey(mainTexture))
                    {
                        this.imageReference[mainTexture]++;
                    }
                    else
                    {
                        this.imageReference[mainTexture] = 1;
                    }
                    break;
                case ImageManager.Command.SUBTRACT:
                    if (this.imageReference.ContainsKey(mainTexture))
                    {
                        this.Recycle(mainTexture, checkMemory);
                    }
                    else
                    {
                        if (this.imageReference.Count > 0)
                        {
                            this.RecycleAll(checkMemory);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        private void Recycle(Texture mainTexture, bool checkMemory = true)
        {
            int reference;
            if (!this.imageReference.TryGetValue(mainTexture, out reference))
            {
                this.RecycleAll(checkMemory);
                return;
            }

            if (reference <= 0)
            {
                this.RecycleAll(checkMemory);
                return;
            }
            if (reference == 1)
            {
                if (checkMemory == true)
                {
                    double ratio = ZalvoLio.Cupid.PlatForm.PlatFormManager.instance.GetRecycleMemRatio(true);
                    if (ratio > 50.00f)
                    {
                        this.DebugRecycle("RecycleAll " + reference);
                        this.RecycleAll();
                        ResourceManager.Instance().FreeMemory();
                    }
                }
                this.imageReference.Remove(mainTexture);

                if (mainTexture is Texture2D)
                {
                    this.DebugRecycle("Recycled " + mainTexture.name + " reference count " + reference);
                    Texture2D.DestroyImmediate(mainTexture, true);
                }
            }
            else
            {
                this.DebugRecycle("Reduce reference " + mainTexture.name + " reference count " + reference);
                this.imageReference[mainTexture] = reference - 1;
            }
        }
        private void RecycleAll(bool checkMemory = true)
        {
            if (checkMemory == true)
            {
                double ratio = ZalvoLio.Cupid.PlatForm.PlatFormManager.instance.GetRecycleMemRatio(true);
                if (ratio > 50.00f)
                {
                    this.DebugRecycle("RecycleAll imageReference.count =" + this.imageReference.Count);
                    foreach (KeyValuePair<Texture, int> entry in this.imageReference)
                    {
                        Texture mainTexture = entry.Key;
                        Texture2D.DestroyImmediate(mainTexture, true);
                    }
                    this.imageReference.Clear();
                    ResourceManager.Instance().FreeMemory();
                }
            }
        }

        [Conditional("ZALVOLIO_DEBUG")]
        private void DebugRecycle(string message, UnityEngine.Object context = null)
        {
        }

    }
}
