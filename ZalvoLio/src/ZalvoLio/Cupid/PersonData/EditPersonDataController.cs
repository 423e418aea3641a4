/*
 * Page for editing a user's personal data that implements IPersonalDataInput. It holds labels for
 * nick, sex, interests, remark, province and city, and popup selects for date, address, job,
 * height and blood type. It also has buttons for the editable rows and for back and submit, two
 * AllUserInfo copies (one original, one modified), and the screen it came from.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PersonalData;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Data;
using ZalvoLio.Layouting;
using ZalvoLio.Cupid.Common.Event;
using ProtoBuf;
using ZalvoLio.Cupid.Data;

using ZalvoLio.Protocol.Venus;
using System.Collections.Generic;

namespace ZalvoLio.Cupid.PersonData
{
	public class EditPersonDataController : Page, IPersonalDataInput
	{
		public UILabel nickLabel;
			
		public UILabel sexLabel;
		
		public DatePopupSelect datePopupSelect;
		
		public AddressPopupSelect addressPopupSelect;
			
		public  JobPopupSelect jobPopupSelect;
			
		public NumberPopupSelect heightPopupSelect;
			
		public BloodGroupPopupSelect bloodTypePopupSelect;
		
		public UILabel interestLabel;
		
		public UILabel remarkLabel;
		
		public ButtonBehaviour nickRow;
	
		public ButtonBehaviour interestRow;
		
		public ButtonBehaviour remarkRow;
		
		public ButtonBehaviour backButton;
		
		public ButtonBehaviour submitButton;
		
		public UILabel provinceName;
		
		public UILabel cityName;
		
		private ZalvoLio.Protocol.Venus.AllUserInfo modifiedUserInfo;
		
		private ZalvoLio.Protocol.Venus.AllUserInfo originalUserInfo;
		
		private string fromScreen;

		protected override void Start()
		{
		}
	
		private void InitSelectCallback()
		{
		}
		
		/// <summary>
		/// IPersonalDataInput entry point, taking a field name and the new text for that field.
		/// </summary>
		public void OnInputChanged(string field, string newString)
		{
		}
		
		public override void Resume ()
		{
		}
		
	    protected override void OnDataChanged(object originalValue,object newValue,object tag = null)
	    {
	    }
	
		private void UpdatePersonInServer()
		{
		}
		
	    private void updateUI(ZalvoLio.Protocol.Venus.AllUserInfo userInfo)
	    {
	    }
		
		// 提交修改
		private void Submit(object obj)
		{
		}

		private void Back(object obj)
		{	
		}

		// 获取修改的用户资料信息
		private void GetModifiedUserInfo()
		{
		}
		
		//　转移到用户资料输入页面
		private void GotoPersonalDataInputScreen(object obj)
		{
		}
		
		/// <summary>
		/// Takes year, month and day pairs, the same parameters as DatePopupSelect's
		/// OnDateSelected.
		/// </summary>
		private void updateBirthdayData(KeyValuePair<string,string> year,KeyValuePair<string,string> month,KeyValuePair<string,string> day)
		{
		}
		/// <summary>
		/// Takes province and city pairs, matching AddressPopupSelect's OnAddressSelected.
		/// </summary>
		private void onSelectProvinceCity(KeyValuePair<string,string> province,KeyValuePair<string,string> city)
		{
		}
		private void updateHeight(KeyValuePair<string, string> selected)
		{
		}
		private void updateBloodType(KeyValuePair<string, string> selected)
		{
		}
		private void updateJob(KeyValuePair<string, string> selected)
		{
		}
		private void updateInterests(FlowLayout layout)
		{
		}
		private void notifyUserInfo (ZalvoLio.Protocol.Venus.AllUserInfo allUserInfo)
		{
			
		}
		private void updateCreative(FlowLayout layout)
		{
		}
		/// <summary>
		/// Static, so it can work only on the ModifyUserInfoRsp it is given and not on this page's
		/// fields.
		/// </summary>
		private static void CheckModifyUserInfo(ZalvoLio.Protocol.Venus.ModifyUserInfoRsp userVersion)
		{
		}
	}
}
