/*
 * MonoBehaviour in the Utitlitie namespace that holds one serialized GameObject reference, sample,
 * assigned in the inspector.
 */
using UnityEngine;

namespace ZalvoLio
{
    namespace Utitlitie
    {
        public class Class : MonoBehaviour
        {
            [SerializeField]
            private GameObject sample;

            // Use this for initialization
            void Awake() { }
        }
    }
}
