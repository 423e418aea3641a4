namespace ZalvoLio.Cupid.Select
{
	using System.Collections.Generic;
	using UnityEngine;
	using ZalvoLio.Cupid.Common;
	
	/// <summary>
	/// Single-column picker that reports one key and display text pair.
	/// </summary>
	public class SelectController : MonoBehaviour
	{
		public delegate void OnSelect(KeyValuePair<string, string> selected);
		
		public ButtonBehaviour cancelButton;

		public ButtonBehaviour doneButton;

		public GameObject optionTemplate;

		public GameObject grid;

		public OnSelect onSelect;
		
		/// <summary>
		/// Start this instance.
		/// </summary>
		private void Start()
		{
        }

		/// <summary>
		/// Takes the options keyed by id and the key selected first.
		/// </summary>
		public void AddOptions(Dictionary<string, string> options, string selectedKey)
		{
		}
		
		private void Select()
		{

		}
		
		/// <summary>
		/// Dones the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		private void Done(object obj)
		{
		}
		
		/// <summary>
		/// Cancels the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		private void Cancel(object obj)
		{

        }
		
		/// <summary>
		/// Clicking the background is handled like a dismiss.
		/// </summary>
		public void OnBackgroundClick()
		{
		}
	}
}
