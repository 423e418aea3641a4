using UnityEngine;
using ZalvoLio.DataPresentation;

/// <summary>
/// Item shell for search cards. It adds no behaviour to ListItemShell.
/// </summary>
public class SearchCardShell:ListItemShell
{
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
