/*
 * Color palette entry holding its Index and two UISprites, Sprite and Bkg, with Init and SetSelect
 * as its entry points.
 */
using UnityEngine;

namespace ZalvoLio.Games.DrawGuess
{
    public class ColorItem : MonoBehaviour
    {
        public int Index;

        public UISprite Sprite;

        public UISprite Bkg;

        public void SetSelect(bool flag)
        {

        }

        public void Init(int myIndex, Color color)
        {

        }
    }
}
