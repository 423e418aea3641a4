/*
 * Base for navigation pieces, with empty virtual hooks; Page makes its Trigger methods call the
 * matching plain hook and then raise an event.
 */
using UnityEngine;
using ZalvoLio.Venus;

namespace ZalvoLio.Navigation
{
	public class NavigationUnit : MonoBehaviour
	{
		public virtual void TriggerShiftIn() { }
        public virtual void TriggerShiftOut() { }

		public virtual void TriggerResume() { }
		public virtual void TriggerPause() { }

		public virtual void ShiftIn() { }
        public virtual void ShiftOut() { }

		public virtual void Resume() { }
		public virtual void Pause() { }

		event System.Action onResume;
	}
}
