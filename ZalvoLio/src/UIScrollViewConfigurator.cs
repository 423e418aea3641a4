/*
 * A MonoBehaviour whose only method, Awake, has an empty body.
 */
using UnityEngine;

public class UIScrollViewConfigurator : MonoBehaviour
{
    void Awake()
    {
    }
}
