using System.Collections.Generic;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Year picker, read by the day picker.
	/// </summary>
	public class YearPopupSelect : PopupSelect
	{
		protected override Dictionary<string, string> GenerateOptions()
		{
			return new Dictionary<string, string>();
		}
	}
}
