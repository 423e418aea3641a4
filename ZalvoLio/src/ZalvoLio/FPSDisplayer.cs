/*
 * Counts frames in Update and, once more than a second has passed since the window began, stores
 * the average frame rate, which OnGUI draws as a label after a 500-pixel gap.
 */
using UnityEngine;

namespace ZalvoLio
{
    namespace Performance
    {
        /// <summary>
        /// 帧率显示器。
        /// </summary>
        public class FPSDisplayer : MonoBehaviour
        {
            // fps
            int frameCount = 0;
            float lastTime = 0f;
            int afps = 0;
            int fps = 0;

            // Update is called once per frame
            void Update()
            {
                // 帧率计算
                if (frameCount == 0)
                {
                    lastTime = Time.time;
                }
                ++frameCount;
                if (Time.time - lastTime > 1.0f)
                {
                    // The frame count is divided as a float and then truncated: 61 frames over
                    // 1.01 s gives 60.39, shown as 60.
                    afps = (int)(frameCount / (Time.time - lastTime));

                    // Zeroing the count makes the next Update open a new window.
                    frameCount = 0;

                    fps = afps;
                }
            }

            void OnGUI()
            {
                GUILayout.BeginHorizontal();
                GUILayout.Space(500);
                GUILayout.Label("FPS : " + fps);
                GUILayout.EndHorizontal();
            }

        }
    }
}
