using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips
{
    /// <summary>
    /// The tip shown at the top of the screen; Popup keeps one.
    /// </summary>
    public class PopupTopTipController : MonoBehaviour
    {
    }
}
