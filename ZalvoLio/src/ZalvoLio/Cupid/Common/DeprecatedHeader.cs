/*
 * A component marked to run in edit mode; its Awake runs no code.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
	[ExecuteInEditMode]
	public class DeprecatedHeader : MonoBehaviour
	{
		private void Awake()
		{
		}
	}
}
