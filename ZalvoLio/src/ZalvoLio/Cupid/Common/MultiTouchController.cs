using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
	/// <summary>
	/// Both lifecycle hooks are empty, so attaching this adds no behaviour.
	/// </summary>
	public class MultiTouchController : MonoBehaviour
	{
		// Use this for initialization
		void Start(){
			
		}
		
		void OnDisable()
		{
		}
	}
}
