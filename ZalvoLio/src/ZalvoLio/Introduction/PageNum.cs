/*
 * Page indicator component holding a serialized page object, a UICenterOnChild and a sprite.
 */
using ZalvoLio.Cupid.Common;
using UnityEngine;

namespace ZalvoLio.Introduction
{
	/// <summary>
	/// 引导页
	/// </summary>
	public class PageNum : MonoBehaviour
	{

		[SerializeField]
		GameObject page;

		[SerializeField]
		UICenterOnChild centerOnChild;

		UISprite sprite;

		void Start ()
		{
		}
		
		void Update ()
		{
		}
	}
}
