// A small working replacement for NGUI: UITexture is a widget that draws one texture (or its material's).
using UnityEngine;

public class UITexture : UIBasicSprite
{
	/// <summary>This project's NGUI: gives the widget a material of its own when it has none.</summary>
	protected void InstantiateMaterialIfNull()
	{
		if (mMaterial == null) mMaterial = new Material(Shader.Find("Unlit/Transparent Colored"));
	}
}
