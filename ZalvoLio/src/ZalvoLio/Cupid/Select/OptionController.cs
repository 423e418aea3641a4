/*
 * One option row in a select list: a label plus the key and value pair it stands for.
 */
namespace ZalvoLio.Cupid.Select
{
	using UnityEngine;
	using System.Collections.Generic;
	using ZalvoLio.Cupid.Common;
	
	public class OptionController : MonoBehaviour
	{
		public UILabel label;
		
		private KeyValuePair<string, string> mItem;

		public KeyValuePair<string, string> item
        {
            set
            {
            }
        }
    }
}
