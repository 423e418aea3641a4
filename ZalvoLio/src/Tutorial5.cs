/*
 * A component exposing one public method whose body is empty.
 */
using UnityEngine;

public class Tutorial5 : MonoBehaviour
{
	public void SetDurationToCurrentProgress ()
	{
	}
}
