using UnityEngine;

namespace ZalvoLio.Games.Shared
{
    /// <summary>
    /// The picture menu of a game panel (DrawGuessPanel.ImgMenu).
    /// </summary>
    public class ImgPickerPanel : MonoBehaviour
    {
    }
}
