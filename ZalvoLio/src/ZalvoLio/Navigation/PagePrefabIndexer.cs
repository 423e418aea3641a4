/*
 * Abstract component whose Awake stores this instance in a private static field, replacing any
 * earlier one, and whose OnDestroy sets it back to null.
 */
using UnityEngine;
using ZalvoLio.Venus;

namespace ZalvoLio.Navigation
{
	public abstract class PagePrefabIndexer : MonoBehaviour
	{
		private static PagePrefabIndexer s_instance = null;

		protected PagePrefabIndexer(){}

		void Awake()
		{
			s_instance = this;
		}

		void OnDestroy()
		{
			s_instance = null;
		}
	}
}
