using System.Collections;
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
	/// <summary>
	/// Base class for screens; the hooks are called when a page shifts in, shifts out, resumes or
	/// pauses.
	/// </summary>
	public abstract class Controller : MonoBehaviour
	{
		public virtual Hashtable data { get; set; }

		public virtual void Reset()
		{
		}

		public virtual void OnShiftIn(Hashtable data)
		{
		}

		public virtual void OnShiftOut(Hashtable data)
		{
		}

		public virtual void OnResume(Hashtable data)
		{
		}

		public virtual void OnPause()
		{
		}
	}
}
