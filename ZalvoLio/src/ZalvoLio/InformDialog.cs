/*
 * A dialog with a background button, icon, tips label and mask, plus buttons created from a prefab
 * into a container. Two Hashtables hold the buttons and their callbacks, and one
 * OnButtonClickHandler receives each clicked button's GameObject.
 */
using UnityEngine;
using System.Collections;
using ZalvoLio.Layouting;

namespace ZalvoLio
{
    public class InformDialog :MonoBehaviour
    {
        public UIButton background;
        public UISprite icon;
        public UILabel tipsLabel;
        public UISprite mask;

        [SerializeField]
        private GameObject buttonPrefab;
        [SerializeField]
        private GameObject buttonContainer;

        private Hashtable callBackList;
        private Hashtable buttonList;

        public void Awake()
        {
        }

        public void SetText(string text)
        {
        }

        public void Start()
        {
        }

        public void SetMask(int height)
        {
        }

        void OnButtonClickHandler(GameObject buttonGO)
        {
        }

        public void OnDestroy()
        {
        }
    }
}
