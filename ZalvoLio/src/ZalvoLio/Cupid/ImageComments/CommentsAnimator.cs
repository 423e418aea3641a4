/*
 * Abstract base: each concrete subclass must implement play, stop with a touch flag, add, clear
 * and tag setting.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.ImageComments
{
    public abstract class CommentsAnimator : MonoBehaviour
    {
        public abstract void Play();

        public abstract void Stop(bool isTouch);

        public abstract void Add(string nextComment);

        public abstract void Clear();

        public abstract void SetTag(UIWidget tag);
    }
}
