using UnityEngine;

namespace ZalvoLio.Games.DrawGuess
{
    /// <summary>
    /// This shows debug information about the board on a label.
    /// </summary>
    public class DrawingDebug : MonoBehaviour
    {
        public DrawingBoard Board;

        public UILabel Label;

        // Update is called once per frame
        void Update()
        {

        }
    }
}
