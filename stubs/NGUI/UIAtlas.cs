// A small working replacement for NGUI: an atlas is a named list of sprite rectangles over one material.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds sprite entries over one material; GetSprite returns the first entry whose name matches,
/// else null.
/// </summary>
[System.Serializable]
public class UISpriteData
{
	public string name = "Sprite";
	public int width, height;

	public int paddingLeft, paddingRight, paddingTop, paddingBottom;
}

public class UIAtlas : MonoBehaviour
{
	[SerializeField] Material material;
	[SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

	public Material spriteMaterial
	{
		get { return material; }
		set { material = value; }
	}

	public Texture texture { get { return material != null ? material.mainTexture : null; } }

	public List<UISpriteData> spriteList
	{
		get { return mSprites; }
		set { mSprites = value ?? new List<UISpriteData>(); }
	}

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		foreach (UISpriteData s in mSprites)
			if (s != null && s.name == name) return s;
		return null;
	}
}

