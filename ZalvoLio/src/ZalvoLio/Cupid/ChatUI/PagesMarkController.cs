/*
 * Holds a mark prefab, a child margin and a list of UISprite marks; InitMarks takes a mark count
 * and SetActivePageID a page ID.
 */
using UnityEngine;
using System.Collections.Generic;

namespace ZalvoLio.Cupid.ChatUI
{
    /// <summary>
    /// 标识对象
    /// </summary>
    public class PagesMarkController : MonoBehaviour
    {
        public GameObject MarkPrefab;

        public int childMargin;

        private List<UISprite> TipsList;
        
        public void InitMarks (int marksNumber)
        {
        }

        public void SetActivePageID(int ID)
        {
        }
    }
}
