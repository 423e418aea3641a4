/*
 * Job picker that builds its PopupSelect options as an empty table.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using System.Collections.Generic;
using ZalvoLio.Cupid.Select;

namespace ZalvoLio.Cupid.PersonalData
{
	/// <summary>
	/// Job picker chosen by id.
	/// </summary>
	public class JobPopupSelect : PopupSelect
	{
		protected override Dictionary<string, string> GenerateOptions()
		{
			// Each call returns a fresh dictionary, so edits by one caller never reach another.
			return new Dictionary<string, string>();
		}

		public void SelectById(string id)
		{
		}
	}
}
