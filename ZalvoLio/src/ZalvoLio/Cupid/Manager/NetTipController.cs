/*
 * Holds inspector settings for an automatic network check and a last-update timestamp that starts
 * at zero.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
		public class NetTipController : MonoBehaviour
		{
				public bool AutoCheckNetState;
				public int AutoCheckSecond;
				long lastUpdateTime = 0L;

				void Start ()
				{

				}
		}
}
