using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Select;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Job picker chosen by id.
	/// </summary>
	public class JobPopupSelect : PopupSelect
	{
		public void SelectById(string id)
		{
		}
	}
}
