/*
 * On click, moves the sibling BoxModel's height from its current value toward targetHeight through
 * TweenHelper.TweenUpdate with a duration argument of 0.3. A second lambda returns isAnimating.
 */
using UnityEngine;
using ZalvoLio.Layout;

namespace ZalvoLio.RealtimeLayout.Demo
{
    public class AdjustHeightOnClick : MonoBehaviour
    {
        [HideInInspector]
        public bool isAnimating = false;
        public int targetHeight = 0;

        void OnClick()
        {
            int originalHeight = GetComponent<BoxModel>().height;
            int heightDiff = targetHeight - originalHeight;
            BoxModel boxModel = GetComponent<BoxModel>();
            TweenHelper.TweenUpdate(delegate(float factor, bool isFinished) {
                // From 100 toward 300 at factor 0.5 this gives 100 + (int)(200 * 0.5) = 200. The
                // cast truncates toward zero, so a diff of -75 at 0.5 yields -37.
                boxModel.height = originalHeight + (int)((float) heightDiff * factor);
            }, 0.3f, ()=> {
                return isAnimating;
            });
        }
    }
}
