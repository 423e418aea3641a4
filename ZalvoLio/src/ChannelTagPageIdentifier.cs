using UnityEngine;
using System;

/// <summary>
/// Channel tag page identifier.
/// </summary>
public class ChannelTagPageIdentifier : MonoBehaviour {	

    /// <summary>
    /// One sprite per page. SetPageIdentifier takes an index into this array.
    /// </summary>
    public UISprite[] PageIdentifiers = null;
	
    /// <summary>
    /// Sets the page identifier.
    /// </summary>
    /// <param name="index">Index.</param>
	public void SetPageIdentifier(int index)
    {
    }
}
