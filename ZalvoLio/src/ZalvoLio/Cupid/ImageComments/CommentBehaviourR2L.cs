/*
 * Comment component with label and sprite templates, a background, a FlowLayout container and a
 * speed; Show takes the text and a start position, and a flag and a time value sit beside Update.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.ImageComments
{
    /// <summary>
    /// Unity adds a UIWidget if the object lacks one.
    /// </summary>
    [RequireComponent(typeof(UIWidget))]
    public class CommentBehaviourR2L : MonoBehaviour
    {
        public UILabel LabelTemplate;

        public UISprite LabelBackground;

        public UISprite SpriteTemplate;

        public ZalvoLio.Layouting.FlowLayout Container;

        private UIWidget widget;
        public float speed; // 动画播放的速度。

        private bool isFlag;
        private float mTime;

        void Awake()
        {
        }

        // Use this for initialization
        void Start()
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
        public void Show(string text, Vector3 originalPosition)
        {
        }

        
        private void animateIn()
        {
        }

        void Update()
        {
        }

    }
}
