/*
 * Component that stores a free-text Description string on a GameObject.
 */
namespace ZalvoLio
{
    public class Memo : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// 获取/设置备忘录描述信息。
        /// </summary>
        public string Description;
    }
}
