using UnityEngine;

namespace ZalvoLio.Games.Shared
{
    /// <summary>
    /// A tool button of a game panel (the brush and the eraser of the drawing game).
    /// </summary>
    public class ToolItem : MonoBehaviour
    {
    }
}
