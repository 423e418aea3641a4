/*
 * Scrolling color palette component that references a ColorItem prefab, a UIGrid container, a
 * UICenterOnChild controller, left and right button objects and its owning DrawGuessPanel; OnLeft,
 * OnRight and CenterOn are its navigation entry points.
 */
using UnityEngine;

namespace ZalvoLio.Games.DrawGuess
{
    public class ColorScrollPanel : MonoBehaviour
    {
        public ColorItem ColorItemPrefab;
        public UIGrid Container;
        public UICenterOnChild CenterController;

        public GameObject LeftBtn;
        public GameObject RightBtn;
        public DrawGuessPanel OwnerPanel;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void OnLeft()
        {

        }

        public void OnRight()
        {

        }

        public void CenterOn(int index)
        {

        }
    }
}
