/*
 * KeepActive is a MonoBehaviour with no members of its own; Preactive derives from it and adds a
 * public System.Action field and a Start method.
 */
using UnityEngine; // UnityEngine.MonoBehaviour

namespace ZalvoLio
{
    namespace Performance
    {
        /// <summary>
        /// 保持激活。
        /// </summary>
        public class KeepActive : MonoBehaviour
        {
        }

        /// <summary>
        /// 预先激活。
        /// </summary>
        public class Preactive : KeepActive
        {
            public System.Action action;

            void Start()
            {
            }

        }
    }

}
