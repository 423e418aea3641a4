using UnityEngine;

namespace ZalvoLio.Cupid.NatureTest
{
	/// <summary>
	/// Makes the nature test's sections of a profile page.
	/// </summary>
	public class NaturePrefabFactory : MonoBehaviour
	{
	}
}
