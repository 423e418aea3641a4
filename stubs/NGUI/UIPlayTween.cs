// Stand-in for NGUI's UIPlayTween, held by reference only.
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
}
