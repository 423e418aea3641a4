using UnityEngine;
using ZalvoLio;

/// <summary>
/// Start is empty, so the component has no behaviour of its own.
/// </summary>
public class NetStatic : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
    }
}
