/*
 * Component whose CompleteDataButtonClick method handles the complete-data button.
 */
using UnityEngine;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Navigation;
using ZalvoLio.Cupid.Common.UI;

namespace ZalvoLio.Cupid.PersonData
{
	public class CompleteBaseDataController : MonoBehaviour
	{
		public CompleteBaseDataController()
		{
			
		}
		
		public void CompleteDataButtonClick()
		{
		}
	}
}
