/*
 * A MonoBehaviour whose OnClick receives NGUI's click message for this object.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.ChatUI
{
	public class SymbolDelete : MonoBehaviour
	{
		private void OnClick()
		{
		}
	}
}
