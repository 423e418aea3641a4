/*
 * Holds frame-rate constants of 120 and 20 and a static high-performance counter. Every method
 * body is empty.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
	public class FrameRateController : MonoBehaviour
	{
		private const int HIGE_PERFORMANCE_FRAME_RATE = 120;
		private const int LOW_PERFORMANCE_FRAME_RATE = 20;
		private static int HighPerformanceLeft = 0;

		private void Awake()
		{
		}

		private void checkTouch()
		{
		}

		public static void SwitchHighPerformance(float seconds)
		{
		}
	}
}
