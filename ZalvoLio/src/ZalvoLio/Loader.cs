/*
 * Describes one download: the URL, a listener for the outcome and a key-value bag of caller data.
 * Load hands the loader to the static loaderQueue, which must be assigned first or the call throws
 * on null. SetData creates the bag on first use, so data stays null for a loader that never
 * received any.
 */
using System;
using System.Collections;
using UnityEngine;

namespace ZalvoLio
{
    public class Loader
    {
        private static int loaderId;

        public static LoaderQueue loaderQueue = null;

        public string url;
        public string name;
        public string message;

        public LoaderListener loaderListener;

        internal Hashtable data;

        protected float mStartLoadTime;       //从开始请求到获得应答的延迟  

        public Loader(string url)
        {
            this.url = url;
        }

        public void Load()
        {
            LoaderQueue queue = Loader.loaderQueue;
        
            queue.Insert(this);

        }
        public void SetData(string key, object value)
        {
            if (this.data == null)
            {
                this.data = new Hashtable();
            }
            this.data[key] = value;
        }

        public void SetLoaderListener(LoaderListener loaderListener)
        {
            this.loaderListener = loaderListener;
        }

        public void MTA_Begin()
        {
            // DateTime ticks are 100-nanosecond units, so dividing by 10 gives microseconds, kept
            // as a float.
            mStartLoadTime = (DateTime.Now.Ticks / 10.0f);       //从开始请求到获得应答的延迟   
        }

        public void MTA_Success()
        {

        }
        public void MTA_Failed()
        {

        }

    }
}
