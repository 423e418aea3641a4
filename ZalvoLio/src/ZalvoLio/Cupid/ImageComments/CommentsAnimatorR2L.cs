/*
 * CommentsAnimator subclass that keeps comment strings, a comment prefab, a playing flag, page and
 * previous-index counters, and an optional tag widget with its enable flag.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid.ImageComments;
using ZalvoLio.Layouting;
using UnityEngine;

namespace ZalvoLio.Cupid.ImageComments
{
	public class CommentsAnimatorR2L : CommentsAnimator
    {
        private List<string> comments;
        public GameObject ImageCommentPrefab;
        private bool playing;
        /// <summary>
        /// int fields start at 0, so the index and page counters begin at zero.
        /// </summary>
        private int preIndex;

        private int currentPage;
        private int pageNum;
        private UIWidget mTagWidget;
        private bool mIsTagEnable;
		
		void Awake () {
		}

        public override void Play()
        {
        }

        public override void Stop(bool isTouch)
        {
        }

        public override void Add(string nextComment)
        {
        }

        public override void Clear()
        {
        }

        private void ShowTag()
        {
        }

        public override void SetTag(UIWidget tag)
        {
        }

    }
}
