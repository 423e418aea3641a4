/*
 * Component that holds an alert's list of UIAlertAction entries next to a serialized
 * UIAlertActionLinearLayout. It keeps a controller style, a change flag and a public onAction
 * hook. Its action-view prefab sits in a static field, so every container shares one reference.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Layout;

namespace ZalvoLio.Cupid.Common.UI
{
	public class UIAlertActionContainer : MonoBehaviour
	{
		[SerializeField] private UIAlertActionLinearLayout m_layout;

		private static GameObject UIAlertAtionViewPrefab;
		private List<UIAlertAction> mActions;
		private bool mNeedUpdate = false;
		private UIAlertControllerStyle mControllerStyle;
		public System.Action onAction;
		private Transform mTrans;
		
		public UIAlertActionContainer()
		{
		}
		
		public UIAlertControllerStyle controllerStyle
		{
			set
			{
			}
		}
		
		public List<UIAlertAction> actions
		{
			set
			{	
			}
		}
		
		public void AddAction(UIAlertAction action)
		{
		}

		void Awake()
		{
		}
		
		void Update()
		{
		}

		public void ReCreate()
		{
		}
	}
}
