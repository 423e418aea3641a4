/*
 * Date picker shown through a label, plus a day popup tied to year and month popups whose
 * GenerateOptions returns a new empty dictionary.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using System.Collections.Generic;

namespace ZalvoLio.Cupid.PersonalData
{
	public class DatePopupSelect : MonoBehaviour
	{
		public GameObject dateSelectPrefab;
	
		public UILabel dateLabel;
		
		public Select.DateSelect.OnSelect onSelect;
		
		System.Nullable<System.DateTime> mSelectedDate;
	
		/// <summary>
		/// The label is the store: whatever is set here is what Value returns.
		/// </summary>
		public string SelectedDate
		{
			set
			{
				this.dateLabel.text = value;
			}
		}

		/// <summary>
		/// The date shown.
		/// </summary>
		public string Value
		{
			get { return this.dateLabel.text; }
		}
		
		void OnClick()
		{
			
		}
		
		private void OnDateSelected(KeyValuePair<string, string> selectedYear, KeyValuePair<string, string> selectedMonth, KeyValuePair<string, string> selectedDay)
		{
		}
	}
	
	public class DayPopupSelect : PopupSelect
	{
		public YearPopupSelect yearPopupSelect;
		public MonthPopupSelect monthPopupSelect;

		protected override Dictionary<string, string> GenerateOptions()
		{
			return new Dictionary<string, string>();
		}
	}
}
