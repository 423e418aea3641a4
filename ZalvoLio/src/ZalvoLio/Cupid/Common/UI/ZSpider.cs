using UnityEngine;

namespace ZalvoLio.Cupid.Common.UI
{
	public class ZSpider : MonoBehaviour
	{
		private const string version = "V1";

		public ZSpider()
		{
		}

		void Update()
		{
		}
	}
}
