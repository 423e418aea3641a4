using UnityEngine;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.Guard{
	/// <summary>
	/// Screen controller for the user's own guard persons list.
	/// </summary>
	public class OwnGuardPersonListController : Controller {

		// Use this for initialization
		void Start () {
	
		}
	
		// Update is called once per frame
		void Update () {
	
		}
	}
}
