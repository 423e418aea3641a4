/*
 * Component exposing one public OnClick handler for a tab click.
 */
using UnityEngine;
using ZalvoLio.Cupid.HistoryScreen;

namespace ZalvoLio.Cupid.HistoryScreen
{
	public class HistoryUninterestTabClick : MonoBehaviour
	{
		public void OnClick()
		{
		}
	}
}
