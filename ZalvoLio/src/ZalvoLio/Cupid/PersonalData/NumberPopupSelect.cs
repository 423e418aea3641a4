using System.Collections.Generic;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Picker of a number (e.g. a height); Value is the number shown.
	/// </summary>
	public class NumberPopupSelect : PopupSelect
	{
		public string Value
		{
			get { return label.text; }
		}

		protected override Dictionary<string, string> GenerateOptions()
		{
			return new Dictionary<string, string>();
		}
	}
}
