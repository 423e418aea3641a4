/*
 * Component that requires a BoxCollider and handles trigger enter and exit, with its own step for
 * enlarging that collider.
 */
using UnityEngine;
using ZalvoLio.Utilities;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Cupid.Common.UI
{	
	[RequireComponent(typeof(BoxCollider))]
	public class UIListViewObserver : MonoBehaviour
	{
		private BoxCollider boxCollider;

		void Awake()
		{
		}

		void Update()
		{
		
		}

		void OnTriggerEnter(Collider other)
		{
		}

		void OnTriggerExit(Collider other)
		{
		}

		private void expandBoxColliderSize()
		{
		}
	}
}
