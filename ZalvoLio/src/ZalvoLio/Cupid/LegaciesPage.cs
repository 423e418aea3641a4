/*
 * Navigation page overriding shift-out and resume, holding a screen id and screen data.
 */
using System.Collections;
using UnityEngine;

namespace ZalvoLio.Cupid
{
	public class LegaciesPage : ZalvoLio.Navigation.Page
	{
		private string m_lastScreenId;
		private Hashtable m_lastScreenData;

		public override void ShiftOut ()
		{
		}

		public override void Resume ()
		{
		}
	}
}
