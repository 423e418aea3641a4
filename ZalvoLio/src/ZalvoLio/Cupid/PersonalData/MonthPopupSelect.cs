using System.Collections.Generic;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Month picker, read by the day picker.
	/// </summary>
	public class MonthPopupSelect : PopupSelect
	{
		protected override Dictionary<string, string> GenerateOptions()
		{
			return new Dictionary<string, string>();
		}
	}
}
