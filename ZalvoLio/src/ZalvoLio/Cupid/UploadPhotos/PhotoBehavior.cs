/*
 * Holds a photo slot's plus sprite and collider, and an Enabled flag that can only be written.
 */
using ZalvoLio.Cupid.Common;
using UnityEngine;

namespace ZalvoLio.Cupid.UploadPhotos {
    public class PhotoBehavior : MonoBehaviour {

        public UISprite plus;
        public BoxCollider boxCollider;
        
        private bool mEnabled;
        public bool Enabled {
            set {
                mEnabled = value;
            }
        }
    }

}
