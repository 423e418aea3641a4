/*
 * Country picker that gives PopupSelect an empty option table.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using System.Collections.Generic;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Country picker chosen by id.
	/// </summary>
	public class CountryPopupSelect : PopupSelect
	{
		protected override Dictionary<string, string> GenerateOptions()
		{
			// A new dictionary is built on each call, so no two callers share one.
			return new Dictionary<string, string>();
		}

		public void SelectById(string id)
		{
		}
	}
}
