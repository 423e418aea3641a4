using System;
using UnityEngine;

namespace ZalvoLio.RealtimeLayout.Demo
{
    /// <summary>
    /// Runs a tween frame by frame: the update gets the elapsed share of the duration (0 to 1) and
    /// whether it is the last frame. The tween ends early once the stop condition answers true.
    /// </summary>
    public class TweenHelper : MonoBehaviour
    {
        private Action<float, bool> m_update;
        private float m_duration;
        private Func<bool> m_stop;
        private float m_elapsed;

        public static void TweenUpdate(Action<float, bool> update, float duration, Func<bool> stop)
        {
            TweenHelper tween = new GameObject("TweenHelper").AddComponent<TweenHelper>();
            tween.m_update = update;
            tween.m_duration = duration;
            tween.m_stop = stop;
        }

        void Update()
        {
            if (m_stop != null && m_stop())
            {
                Destroy(gameObject);
                return;
            }
            m_elapsed += Time.deltaTime;
            float factor = m_duration > 0f ? Mathf.Clamp01(m_elapsed / m_duration) : 1f;
            m_update(factor, factor >= 1f);
            if (factor >= 1f)
            {
                Destroy(gameObject);
            }
        }
    }
}
