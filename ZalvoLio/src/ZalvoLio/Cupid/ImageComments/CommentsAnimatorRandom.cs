/*
 * CommentsAnimator subclass that keeps a list of CommentBehaviour components beside the comment
 * strings and prefab, plus a playing flag, page counters and an optional tag widget.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid.ImageComments;
using ZalvoLio.Layouting;
using UnityEngine;

namespace ZalvoLio.Cupid.ImageComments
{
	public class CommentsAnimatorRandom : CommentsAnimator
    {
        /// <summary>
        /// Unlike CommentsAnimatorR2L, this one holds CommentBehaviour references as well as
        /// strings.
        /// </summary>
        private List<CommentBehaviour> commentBehaviours;
        private List<string> comments;
        public GameObject ImageCommentPrefab;
        private bool playing;
        private UIWidget mTagWidget;
        private bool mIsTagEnable;
        
        private int currentPage;
        private int pageNum;
		
		// Use this for initialization
		void Awake () 
        {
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
