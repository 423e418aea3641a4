/*
 * Keeps the NearbyCard passed to SetItemData, replacing any card set earlier.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyItemController : MonoBehaviour {
        NearbyCard mItemData;
        public void SetItemData(NearbyCard data)
        {
            mItemData = data;
        }
    }
}
