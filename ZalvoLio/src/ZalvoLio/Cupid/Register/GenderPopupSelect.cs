/*
 * Supplies the two gender options for the popup picker, each keyed by a Gender value and paired
 * with its display text.
 */
namespace ZalvoLio.Cupid.Register
{
	using ZalvoLio.Cupid.Common;
	
	
	using ZalvoLio.Navigation;
	using UnityEngine;
	using ZalvoLio.Cupid.Data;
	using ZalvoLio.Venus.Data;
	using ZalvoLio.Venus;
	using ZalvoLio.Protocol.Venus;
	
	/// <summary>
	/// Popup picker for gender, built on PopupSelect.
	/// </summary>
	public class GenderPopupSelect : PopupSelect
	{
		public GenderPopupSelect()
		{
        }

		protected override System.Collections.Generic.Dictionary<string, string> GenerateOptions()
		{
			// Keys are the int values of Gender written as strings, not the enum names.
			return new System.Collections.Generic.Dictionary<string, string> { { ((int)Gender.Male).ToString(), "男" }, { ((int)Gender.Female).ToString(), "女" } };
		}
    }
}
