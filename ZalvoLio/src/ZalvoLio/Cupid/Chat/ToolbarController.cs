using UnityEngine;

namespace ZalvoLio.Cupid.Chat
{
    /// <summary>The chat toolbar; the chat screen uses it to show the recording icon.</summary>
    public class ToolbarController : MonoBehaviour
    {
    }
}
