using UnityEngine;
namespace ZalvoLio.Layout
{
	[RequireComponent(typeof(UIWidget))]
	[AddComponentMenu("ZalvoLioUi/Layout/BoxModel")]
	[ExecuteInEditMode]

	public class BoxModel : MonoBehaviour
	{
		/// <summary>
		/// Inside BoxModel, Rect names this struct and hides UnityEngine.Rect.
		/// </summary>
		public struct Rect
		{

			public Rect(float x, float y, int width, int height)
			{}

			public Rect(Vector2 position, int width, int height)
			{}

			public float x{set{}}
			public float y{set{}}


			static Rect()
			{}
		}
	}
}
