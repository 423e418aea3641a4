/*
 * Comment component with a FlowLayout container and a label background sprite; Show takes a text,
 * and private helpers take a time, or a percent with a finished flag.
 */
using ZalvoLio.Layouting;
using UnityEngine;

namespace ZalvoLio.Cupid.ImageComments
{
    /// <summary>
    /// Unity adds a UIWidget when this is added to an object without one.
    /// </summary>
    [RequireComponent(typeof(UIWidget))]
    public class CommentBehaviour : MonoBehaviour
    {
        public FlowLayout Container;
        public UISprite LabelBackground;

        private UIWidget widget;

        void Awake()
        {
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }
        
        
        /// <summary>
        /// 开始播放这个动画。
        /// </summary>
        /// <param name="text">Text.</param>
        public void Show(string text)
        {
        }

        
        private void animateIn()
        {
        }

        private void animateEnterWithTime(float time)
        {
        }


        private void alpha(float percent, bool isFinished)
        {
        }
    }
}
