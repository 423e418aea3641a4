/*
 * Sends the user to the page named in targetPageName when the edit button is clicked.
 */
using UnityEngine;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid.PersonData
{
	public class EditButtonController : MonoBehaviour
	{
		public ButtonBehaviour editButton;
	
		public string targetPageName;
		
		void Start()
		{
			this.editButton.onClick += GoToTargetPage;
		}
	
		void GoToTargetPage(object obj)
		{
			// GetComponentInParent checks this object first and then its parents for the
			// Navigator.
			GetComponentInParent<Navigator>().Goto(this.targetPageName);
		}
	}
}
