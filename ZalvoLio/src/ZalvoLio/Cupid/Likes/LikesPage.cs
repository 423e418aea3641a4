/*
 * Declares LikesPage as a Navigation.Page with its own protected Awake override.
 */
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using UnityEngine;

namespace ZalvoLio.Cupid.Likes
{
	public class LikesPage : ZalvoLio.Navigation.Page
	{
		// Use this for initialization
		protected override void Awake ()
		{

		}
	}
}
