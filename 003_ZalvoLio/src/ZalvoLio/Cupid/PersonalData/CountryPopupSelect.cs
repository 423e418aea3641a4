using UnityEngine;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Country picker chosen by id.
	/// </summary>
	public class CountryPopupSelect : PopupSelect
	{
		public void SelectById(string id)
		{
		}
	}
}
