namespace ZalvoLio.Cupid.Select
{
	using System.Collections.Generic;
	using UnityEngine;
	using ZalvoLio.Cupid.Common;
	
	/// <summary>
	/// Two-column picker for province then city, each centred on its chosen child.
	/// </summary>
	public class AddressSelect : MonoBehaviour
	{
		/// <summary>
		/// Called with the chosen province and city as key and display text pairs.
		/// </summary>
		public delegate void OnSelect
			(KeyValuePair<string, string> province,
			 KeyValuePair<string, string> city);
		
		public ButtonBehaviour cancelButton;

		public ButtonBehaviour doneButton;

		public GameObject optionTemplate;

		public GameObject provinceGrid;

		public GameObject cityGrid;

		public OnSelect onSelect;
		
		UICenterOnChild provinceCenterOnChild;
		UICenterOnChild cityCenterOnChild;
		
		/// <summary>
		/// Awake this instance.
		/// </summary>
		private void Awake()
		{
		}
		
		/// <summary>
		/// Start this instance.
		/// </summary>
		private void Start()
		{
		}
		
		/// <summary>
		/// Off by default; needProvinceSelectCallBack turns it on.
		/// </summary>
		private bool mNeedProvinceSelectCallBack = false;
		public void needProvinceSelectCallBack()
		{
		}
		/// <summary>
		/// Takes the keys of the province and city to show selected at first.
		/// </summary>
		public void Init(string defaultProvinceKey, string defaultCityKey)
		{
		}
		
		/// <summary>
		/// Adds the province options.
		/// </summary>
		/// <param name="selected">The selected.</param>
		private void AddProvinceOptions(string selected)
		{
		}
		
		/// <summary>
		/// Adds the options.
		/// </summary>
		/// <param name="provinceId">The province id.</param>
		/// <param name="selected">The selected.</param>
		private void AddCityOptions(string provinceId, string selected)
		{
		}
		
		/// <summary>
		/// Adds the options.
		/// </summary>
		/// <param name="grid">The grid.</param>
		/// <param name="provinceDic">The options.</param>
		/// <param name="selected">The selected.</param>
		private void AddOptions(GameObject grid, Dictionary<string, string> provinceDic, string selected)
		{
		}
		
		/// <summary>
		/// Centers the speed.
		/// </summary>
		/// <param name="speed">The speed.</param>
		private void centerOnSpeed(int speed)
		{
		}
		
		private void Select()
		{
		}
		
		public void doSelect()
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
		
		public void OnBackgroundClick()
		{
		}
	}
}
