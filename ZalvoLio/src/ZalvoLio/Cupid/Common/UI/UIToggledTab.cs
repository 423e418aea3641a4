/*
 * Ties a UIToggle to tab content through a group name, a container and a content prefab, with
 * OnResume, OnPause and Toggle entry points. Awake builds a static list of toggle group names
 * once. It runs in edit mode as well as in play.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid.Common.UI
{
	[ExecuteInEditMode]
	[RequireComponent(typeof(UIToggle))]
	public class UIToggledTab : MonoBehaviour
	{
		public static List<string> toggleGroups = null;
		
		public string tabGroupName;
		public GameObject tabContainer;
		public GameObject tabContentPrefab;
		
		private Controller tabController;
		private int zPos = 0;
		
		[HideInInspector]
		public UIToggle toggle;

		
		public UIToggledTab()
		{	
		}
		
		void Awake()
		{
			// The list is static, so only the first tab to wake scans the scene. Every later tab,
			// even in a later scene, reuses that list until it is set back to null.
			if (toggleGroups == null)
			{
				UIToggle[] toggles = UIToggle.FindObjectsOfType<UIToggle>();
				toggleGroups = new List<string>(toggles.Length);

				// log group name repetition
				HashSet<string> logSets = new HashSet<string>();
				foreach(UIToggle ip in toggles)
				{
					if (!toggleGroups.Contains(ip.group.ToString()))
					{
						toggleGroups.Add(ip.group.ToString());
					}
					else 
					{
						// Example: toggles with groups 1, 2, 1, 1 give the list [1, 2] and a
						// single error at the second 1, because logSets keeps each group already
						// reported.
						if (!logSets.Contains(ip.group.ToString()))
						{
							Debug.LogError("Same group name in " + ip.gameObject.name);
							logSets.Add(ip.group.ToString());
						}
					}
				}
			}
		}
		
		public void OnResume(Hashtable data)
		{
		}

		public void OnPause()
		{
		}
		
		public void Toggle()
		{
		}
		
		private void Set(bool state)
		{
		}
	}
}
