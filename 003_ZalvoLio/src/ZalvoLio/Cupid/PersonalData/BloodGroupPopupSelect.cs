using UnityEngine;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Blood group picker chosen by id.
	/// </summary>
	public class BloodGroupPopupSelect : PopupSelect
	{
		public void SelectById(string id)
		{
		}
	}
}
