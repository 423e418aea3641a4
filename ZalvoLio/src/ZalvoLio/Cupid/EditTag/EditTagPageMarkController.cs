/*
 * A page indicator that builds UISprite marks from a prefab; InitMarks takes the mark count and
 * SetActivePageID a page index.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.EditTag
{
    public class EditTagPageMarkController : MonoBehaviour
    {
        public GameObject markPrefab;
        private List<UISprite> markList;

        void Awake()
        {
        }


        public void InitMarks(int marksNumber)
        {
        }

        public void SetActivePageID(int id)
        {
        }
    }
}
