using System.Collections.Generic;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.PushedData
{
	/// <summary>
	/// Picker of the age range of the people pushed to the user.
	/// </summary>
	public class AgeRangePopupSelect : PopupSelect
	{
		protected override Dictionary<string, string> GenerateOptions()
		{
			return new Dictionary<string, string>();
		}
	}
}
