/*
 * A Unity component whose Awake method runs no code.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour
{
	private void Awake()
	{
	}
}
