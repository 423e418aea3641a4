/*
 * Keeps one live instance across scene loads and routes screen changes through it. Awake stores
 * the instance and the Navigator that is on top at that moment. GotoScreen records the target name
 * and data on that instance, then asks the stored navigator to go there. GotoScreen returns
 * without effect before Awake has run or when the name is null, and it skips navigation if no
 * navigator was on top at Awake.
 */
using UnityEngine;
using System;
using System.Collections;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid.Common
{
	public class MainScreenManager : MonoBehaviour
	{
		private static MainScreenManager _current;
		public GameObject mainScreenContainer;

		private Hashtable screens;
		public Hashtable data;
		public String currentScreen;

		private static Navigator s_navigator;

		private void Awake ()
		{
			DontDestroyOnLoad (gameObject);
			_current = this;
			s_navigator = ZalvoLio.Navigation.Navigator.top;
		}

		void OnDisable ()
		{
		}

		// Use this for initialization
		void Start ()
		{

		}

		public static void GotoScreen (String gotoScreen, System.Collections.Hashtable data = null, bool historyAffecting = true)
		{

			MainScreenManager current = _current;

			if (current == null || gotoScreen == null) {
				return;
			}

			current.data = data;
			current.currentScreen = gotoScreen;

			if (s_navigator != null) {
				s_navigator.Goto (gotoScreen, data, historyAffecting);
			}
			return;
		}
	}
}
