/*
 * A UITexture that overrides OnFill, NGUI's step that fills the vertex, UV and color lists for a
 * widget's geometry.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Common.UI
{
	public class UISpriteLikeTexture : UITexture
	{
		public UISpriteLikeTexture()
		{
		}

		public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
		{
		}
	}
}
