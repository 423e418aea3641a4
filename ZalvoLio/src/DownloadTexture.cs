/*
 * Downloads the image at url once, when the component starts, and shows it on this object's
 * UITexture. When pixelPerfect is set, the widget is resized to the image.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

[RequireComponent(typeof(UITexture))]
public class DownloadTexture : MonoBehaviour
{
	public string url = "";
	public bool pixelPerfect = true;

	Texture2D mTex;

	void OnDestroy ()
	{
		// The downloaded texture belongs to this component, so it is destroyed along with it.
		if (mTex != null) Destroy(mTex);
	}
	#region for admin
	IEnumerator Start()
	{
		WWW www = new WWW(url);
		yield return www;
		UITexture uiTex = GetComponent<UITexture>();
		if (uiTex != null)
		{
			mTex = www.texture;
			uiTex.mainTexture = mTex;
			if (pixelPerfect) uiTex.MakePixelPerfect();
		}
	}
	#endregion
}
