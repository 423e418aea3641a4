/*
 * Abstract base for a popup selector component. Each subclass supplies its options as a dictionary
 * of string keys and string values. A choice is handed on as one key/value pair through a
 * SelectedCallback delegate, with a UILabel and a defaultOption string exposed for setup.
 */
namespace ZalvoLio.Cupid.Common
{
	using UnityEngine;
	using System.Collections.Generic;
	using ZalvoLio.Cupid.Select;
	
	public abstract class PopupSelect : MonoBehaviour
	{
		public UILabel label;
		public string defaultOption;
		public SelectedCallback selectedCallback;
		
		private SelectController mCurSelectController;
		private KeyValuePair<string, string> mSelected;
		
		protected abstract Dictionary<string, string> GenerateOptions();

		public KeyValuePair<string, string> selected
		{
			set
			{
				
			}
		}
		
		protected virtual void OnClick()
		{
		}

		protected void SetDoneLabel(string text)
		{
		}

		private void Awake()
		{
		}
		
		private void OnOptionSelected(KeyValuePair<string, string> selected)
		{	
		}

		/// <summary>
		/// Takes the chosen option as the same key/value string pair type that GenerateOptions'
		/// dictionary holds.
		/// </summary>
		public delegate void SelectedCallback(KeyValuePair<string, string> selected);
	}
}
