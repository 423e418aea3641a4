/*
 * Pairs a loader with its running WWW request. Release disposes the request and drops both
 * references, so a second Release does nothing and the loader field reads null afterwards.
 */
using UnityEngine;

namespace ZalvoLio
{
    public class WWWEntity
    {
        public WWW www;

        public Loader loader;

        public string name;

        private static uint _seq = 0;

        public WWWEntity(Loader loader)
        {
            this.loader = loader;
        }

        public void Release()
        {
            if (this.www != null)
            {
                this.www.Dispose();
                this.www = null;
            }
            this.loader = null;
        }
    }
}
