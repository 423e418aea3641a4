// A small working replacement for NGUI: UITexture, the widget that shows a texture (kept in UIWidget's state).
using UnityEngine;

public class UITexture : UIWidget
{
	/// <summary>This project's NGUI: gives the widget a material of its own when it has none.</summary>
	protected void InstantiateMaterialIfNull()
	{
		if (mMaterial == null) mMaterial = new Material(Shader.Find("Unlit/Transparent Colored"));
	}
}
