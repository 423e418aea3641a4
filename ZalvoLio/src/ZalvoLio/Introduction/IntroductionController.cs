/*
 * Intro screen component with a serialized start button and a static object-taking start handler.
 */
using ZalvoLio.Cupid.Common;
using UnityEngine;

namespace ZalvoLio.Introduction
{
	/// <summary>
	/// 引导界面
	/// </summary>
	public class IntroductionController : MonoBehaviour
	{
		[SerializeField]
		ButtonBehaviour startButton;
		
		void Awake ()
		{
		}

		static void onStart (object a) {
		}
	}

}
