using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.PopupTips;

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

		private static readonly Dictionary<string, Controller> sNamedControllers = new Dictionary<string, Controller>();

		/// <summary>
		/// The root object of the interface.
		/// </summary>
		protected GameObject uiRoot
		{
			get { return ZalvoLio.Venus.UIManager.Instance.uiRoot; }
		}

		/// <summary>
		/// Registers this controller under name; the last one registered under a name is the one
		/// the Compatible*Controller calls reach.
		/// </summary>
		protected void SetCurrentName(string name)
		{
			sNamedControllers[name] = this;
		}

		/// <summary>
		/// Resumes the controller registered under name with data. asGlobal: the registry is
		/// app-wide, so every lookup is.
		/// </summary>
		protected void CompatibleWrappingGotoController(string name, Hashtable data, bool asGlobal = false)
		{
			Controller target;
			if (sNamedControllers.TryGetValue(name, out target) && target != null)
				target.OnResume(data);
			else
				Debug.LogWarning("No controller named " + name);
		}

		/// <summary>
		/// Leaves this controller for the one registered under name.
		/// </summary>
		protected void CompatibleBackToController(string name, Hashtable data, bool asGlobal = false)
		{
			gameObject.SetActive(false);
			CompatibleWrappingGotoController(name, data, asGlobal);
		}

		/// <summary>
		/// A coroutine that runs action after the given seconds.
		/// </summary>
		protected IEnumerator DelayCall(System.Action action, float seconds)
		{
			yield return new WaitForSeconds(seconds);
			action();
		}

		/// <summary>
		/// Asks the user; the answer goes to callback.
		/// </summary>
		protected void Alert(string message, DialogCallBack callback)
		{
			PopupDialogManager.ShowConfirmDialog(null, message, callback);
		}

		/// <summary>
		/// Tells the user; onConfirmed runs once the user agrees.
		/// </summary>
		protected void Alert(string message, System.Action onConfirmed)
		{
			Alert(message, delegate(bool yes) { if (yes) onConfirmed(); });
		}
	}
}
