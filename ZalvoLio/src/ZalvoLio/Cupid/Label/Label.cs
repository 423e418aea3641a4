/*
 * Component pairing one UILabel with one dot sprite.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Label
{
	/// <summary>
	/// 标签
	/// </summary>
	public class Label : MonoBehaviour
	{
		public UILabel label;
		public UISprite dot;
		
		void Start ()
		{
		}

		void Update ()
		{
		}
	}

}
