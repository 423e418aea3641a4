// Stand-in for UnityEngine.GUISkin: the look of the immediate-mode GUI, held by reference only.
namespace UnityEngine
{
	public class GUISkin : ScriptableObject
	{
	}
}
