/*
 * A PrefabMounter subclass with two events, EmoticonSelected and DeleteButtonClicked, that pass
 * object arrays to listeners. It also exposes the mounted panel object, which only the class
 * itself can set. Every method body is empty.
 */
using System;
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
	public class EmoticonPanelController : ZalvoLio.Utilities.PrefabMounter
	{
		public event Action<object[]> EmoticonSelected;

		public event Action<object[]> DeleteButtonClicked;

		public GameObject emoticonPanel { get; private set; }

		protected override void InitPrefabGameObject(GameObject prefabGameObject)
		{
		}

		private void TriggerEmoticonSelected(params object[] uiEventInsatance)
		{
		}

		private void TriggerDeleteButtonClicked(params object[] uiEventInsatance)
		{
		}

		private void OnEnable()
		{
		}

		private void OnDisable()
		{
		}
	}
}
