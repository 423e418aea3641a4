/*
 * Forwards Unity's trigger enter and exit messages for this object's collider to the two
 * assignable actions, skipping either one while it is null.
 */
using System;
using UnityEngine;

namespace ZalvoLio.Collision {
    public class CollisionEventHandler : MonoBehaviour {
        public Action<Collider> onTriggerEnter;
        public Action<Collider> onTriggerExit;

        private void OnTriggerEnter(Collider other) {
            if (onTriggerEnter != null) {
                onTriggerEnter(other);
            }
        }

        private void OnTriggerExit(Collider other) {
            if (onTriggerExit != null) {
                onTriggerExit(other);
            }
        }
    }
}
