using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.PlatForm;
#if UNITY_IPHONE
using MTAUnity = MTAUIOS;
#elif UNITY_ANDROID
using MTAUnity = MTAUANDROID;
#endif

namespace ZalvoLio
{
    public class LoaderQueue : MonoBehaviour
    {
        private LinkedList<Loader> waitingQueue;

        private Hashtable runningQueue;

        private int WWW_MAX_NUM;

        public LoaderQueue()
        {
            this.runningQueue = new Hashtable();
            this.waitingQueue = new LinkedList<Loader>();
            this.WWW_MAX_NUM = 6;
        }

        void Awake()
        {
            gameObject.SetActive(false);
        }
        // Update is called once per frame
        void Update()
        {
            // hand each finished download to its listener
            foreach (WWWEntity entity in new List<WWWEntity>(PlatFormManager.instance.wwwTable.Values))
            {
                if (entity.loader == null || !entity.www.isDone)
                {
                    continue;
                }
                Loader done = entity.loader;
                PlatFormManager.instance.wwwTable.Remove(done.url);
                this.runningQueue.Remove(done.url);
                if (string.IsNullOrEmpty(entity.www.error))
                {
                    done.loaderListener.OnLoaderComplete(done, entity.www);
                }
                else
                {
                    done.loaderListener.OnLoaderFailed(done);
                }
                entity.Release();
            }

            int i = this.runningQueue.Count;

            while (i < this.WWW_MAX_NUM)
            {
                i++;

                if (this.waitingQueue.Count <= 0)
                {
                    if (this.runningQueue.Count <= 0)
                    {
                        gameObject.SetActive(false);
                    }
                    break;
                }

                LinkedListNode<Loader> waitingNode = this.waitingQueue.First;

                while (waitingNode != null)
                {
                    Loader loader = waitingNode.Value;

                    this.waitingQueue.Remove(waitingNode);
                    waitingNode = this.waitingQueue.First;

                    if (loader == null)
                    {
                        continue;
                    }

                    // the same url already loading: wait for it
                    if (PlatFormManager.instance.wwwTable.ContainsKey(loader.url))
                    {
                        this.waitingQueue.AddLast(loader);
                        break;
                    }

                    // nobody waits for this loader: nothing to load
                    if (loader.loaderListener == null)
                    {
                        continue;
                    }

                    this.runningQueue[loader.url] = loader;

                    WWWEntity wentity = new WWWEntity(loader);

                    // load resource
                    wentity.www = new WWW(loader.url);
                    
                    // add www to runninglist
                    PlatFormManager.instance.wwwTable[loader.url] = wentity;
                    break;
                }
            }
        }

        void OnDisable()
        {
            // clear runningqueue
            ArrayList arrayList = new ArrayList(this.runningQueue.Values);

            this.runningQueue.Clear();

            // restore other loaded

            foreach (Loader l in arrayList)
            {
                if (l.loaderListener != null)
                {
                    l.loaderListener.OnLoaderFailed(l);
                }
            }

            // restore all waitingqueue
            // clear waitingqueue

            LinkedList<Loader> failedLoader = new LinkedList<Loader>(this.waitingQueue);

            this.waitingQueue.Clear();

            foreach (Loader l in failedLoader)
            {
                if (l.loaderListener != null)
                {
                    l.loaderListener.OnLoaderFailed(l);
                }
            }
      
        }

        public void Insert(Loader loader)
        {
            Debug.Log("Loader.Insert queue url " + loader.url);

            if (!this.waitingQueue.Contains(loader))
            {
                this.waitingQueue.AddLast(loader);
            }
        }

        public void Cancel(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return;
            }

            if (this.waitingQueue != null)
            {
                IEnumerator<Loader> enumerator = this.waitingQueue.GetEnumerator ();
				while (enumerator.MoveNext ()) {
					Loader loader = enumerator.Current;
					if (loader != null) {
						bool matches = string.IsNullOrEmpty (url) || loader.url.Contains (url);
						if (matches) {
							WWWEntity entity;
							if (PlatFormManager.instance.wwwTable.TryGetValue (loader.url, out entity)) {
								if (entity != null) {
									entity.Release ();
								}
								PlatFormManager.instance.wwwTable.Remove (loader.url);
							}

						}
					}
				}
            }
        }
    }
}
