using UnityEngine;

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 扩展盒子的权重。
    /// </summary>
    public class ExtendableObject : MonoBehaviour
    {
        /// <summary>
        /// 权重。
        /// </summary>
        public uint weight = 0;
    }
}
