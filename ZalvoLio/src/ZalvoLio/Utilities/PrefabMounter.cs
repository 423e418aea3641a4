using ZalvoLio.ObjectRecycle;
using UnityEngine;

namespace ZalvoLio.Utilities
{
	/// <summary>
	/// A mounter for mounts a game object (prefab) to the parent transform of this game object,
	/// and a placeholder game object will be create and move to end of sibling to keep the global order of the sibling is not changed.
	/// </summary>
	public class PrefabMounter : MonoBehaviour
	{
		/// <summary>
		/// The target prefab to mount.
		/// </summary>
		[SerializeField]
		private GameObject m_prefab = null;

		/// <summary>
		/// The placeholder mounted to the same parent with prefab immediately before the mount action executing.
		/// </summary>
		[SerializeField]
		private Transform m_placeHolder = null;

		/// <summary>
		/// Drived class can override this methods to recognize whether to active the prefab instance or not.
		/// </summary>
		protected virtual void InitPrefabGameObject(GameObject prefabGameObject)
		{
			// The default makes every mounted instance active; overrides decide otherwise.
			prefabGameObject.SetActive(true);
		}

		void Awake()
		{
			if (this.m_prefab != null)
			{
				if (this.m_placeHolder == null)
				{
					// A new placeholder starts at the scene root and is moved under this object's
					// parent below.
					this.m_placeHolder = new GameObject(this.m_prefab.name + " placeholder").gameObject.transform;
				}
				// Passing false keeps the placeholder's local position, rotation and scale instead
				// of its world values.
				this.m_placeHolder.SetParent(this.gameObject.transform.parent, false);
				// Placed directly after this object so the sibling slot is held.
				this.m_placeHolder.SetSiblingIndex(this.gameObject.transform.GetSiblingIndex() + 1);
				GameObject gameObject = ObjectRepository.InstantiateWithoutBatching(this.m_prefab, this.gameObject.transform.parent) as GameObject;
				this.InitPrefabGameObject(gameObject);
			}
		}
	}
}
