/*
 * A Unity component that holds a UILabel field; SetText and Awake run no code.
 */
using UnityEngine;

public class EmptyView : MonoBehaviour
{
	private UILabel label;

	public void SetText(string text)
	{
	}

	private void Awake()
	{
	}
}
