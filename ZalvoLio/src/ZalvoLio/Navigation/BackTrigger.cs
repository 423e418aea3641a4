/*
 * On click, the enclosing page confirms, then the enclosing navigator goes back one visit.
 */
using UnityEngine;

namespace ZalvoLio.Navigation
{
	public class BackTrigger : MonoBehaviour
	{
		void OnClick()
		{
			(GetComponentInParent(typeof(Page)) as Page).ConfirmToBack(()=>
				((Navigator)GetComponentInParent(typeof(Navigator))).Back());
		}
	}
}
