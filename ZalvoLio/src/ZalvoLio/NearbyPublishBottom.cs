/*
 * Bottom bar of the publisher with an emotion button and hooks to show, hide, switch and tween the
 * emotion panel, both on the publish page and in the tag view.
 */
using UnityEngine;

namespace ZalvoLio
{
    /// <summary>
    /// 发布器底部控件
    /// </summary>
    public class NearbyPublishBottom : MonoBehaviour
    {
        public GameObject emotionButton;


        /// <summary>
        /// Public for other scripts but hidden from the Inspector; Unity still serializes these
        /// public fields.
        /// </summary>
        [HideInInspector]
        public float bottomInitY;
        [HideInInspector]
        public bool isKeyboardShow;

        void Start()
        {
        }

        /// <summary>
        /// 表情按钮事件处理函数，用于显示和隐藏表情按钮
        /// </summary>
        public void SwitchEmotion()
        {

        }

        public void ShowEmotion()
        {

        }

        public void HideEmotion()
        {

        }

        public void TweenEmotion(float toY)
        {

        }
        /// <summary>
        /// 在标签中心中隐藏和显示emotion组件。 
        /// </summary>
        public void ShowEmotionInTagView()
        {
        }

        public void HideEmotionInTagView()
        {
        }

        public void TweenEmotionInTagView(float toY)
        {
        }
    }
}
