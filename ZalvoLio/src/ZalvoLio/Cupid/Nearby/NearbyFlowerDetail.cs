using UnityEngine;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>The view of who sent flowers to an article, opened from its flower button.</summary>
    public class NearbyFlowerDetail : MonoBehaviour
    {
    }
}
