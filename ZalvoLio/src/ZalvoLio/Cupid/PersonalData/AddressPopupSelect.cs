/*
 * Address picker that keeps the selected province and city as key-value pairs and shows each
 * pair's Value in its label.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using System.Collections.Generic;
using ZalvoLio.Cupid.Select;
using ZalvoLio.Layouting;

namespace ZalvoLio.Cupid.PersonalData
{
	public class AddressPopupSelect : MonoBehaviour
	{
		public GameObject addressSelectPrefab;
		
		public UILabel provinceLabel;
	
		public UILabel cityLabel;
		
		public AddressSelect.OnSelect onSelect;
		
		KeyValuePair<string, string> mSelectedProvince;
		public KeyValuePair<string, string> SelectedProvince
		{
			get { return mSelectedProvince; }
			set
			{
				// Stores the whole pair but shows only its Value; the Key is kept for reading back
				// through the getter. provinceLabel must be assigned first.
				mSelectedProvince = value;
				this.provinceLabel.text = value.Value;
			}
		}
		
		KeyValuePair<string, string> mSelectedCity;
		public KeyValuePair<string, string> SelectedCity
		{
			get { return mSelectedCity; }
			set
			{
				this.mSelectedCity = value;
				this.cityLabel.text = value.Value;
			}
		}
		
		void OnClick()
		{
		}
		
		public void SelectById(string provinceId, string cityId)
		{
		}
		
		private void OnAddressSelected(KeyValuePair<string, string> selectedProvince, KeyValuePair<string, string> selectedCity)
		{
		}
	}
}
