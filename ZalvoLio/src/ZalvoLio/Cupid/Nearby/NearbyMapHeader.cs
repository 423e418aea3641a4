/*
 * Header component for the nearby map, holding a text label and offering Awake, Ready and Go
 * hooks.
 */
using UnityEngine;
using ZalvoLio.DataPresentation;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyMapHeader : MonoBehaviour
    {
        public UILabel textLabel;

        void Awake()
        {
        }

        public void Ready()
        {
        }

        public void Go()
        {
        }
    }
}
