/*
 * Defines a value type nested in BoxModel that keeps an integer width and height for layout.
 */
using UnityEngine;
namespace ZalvoLio.Layout
{
	public partial class BoxModel : MonoBehaviour
	{
		public struct Rect
		{

			public Rect(float x, float y, int width, int height)
			{
				this.width = width;
				this.height = height;
			}

			public Rect(Vector2 position, int width, int height)
			{
				this.width = width;
				this.height = height;
			}

			/// <summary>
			/// Only the constructors assign width and height, so outside code can read them but not
			/// change them.
			/// </summary>
			public int width { get; private set; }
			public int height { get; private set; }

			public float x{set{}}
			public float y{set{}}


			static Rect()
			{}
		}
	}
}
