/*
 * Runs in edit mode as well as play mode; its Awake does nothing.
 */
using UnityEngine;

namespace ZalvoLio
{
	[ExecuteInEditMode]
	public class NGUIConfigurator : MonoBehaviour
	{
		void Awake()
		{
		}
	}
}
