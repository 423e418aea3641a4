/*
 * A start-up behaviour holding the UITexture for the splash image.
 */
namespace ZalvoLio
{
    using UnityEngine;
	using ZalvoLio.Venus;
	
	public class StartSplashLoader : MonoBehaviour
	{
		public UITexture splashTexture;

		private void Awake()
		{

		}

		void Start()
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
