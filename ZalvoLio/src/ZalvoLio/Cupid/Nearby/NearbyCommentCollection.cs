using System;
using System.Collections.Generic;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// The comments of one article. HasNewComment marks comments not played yet; appending a new
    /// list tells each handler added with AddNewListChangedEventHandler.
    /// </summary>
    public class NearbyCommentCollection : List<Comment>
    {
        public bool HasNewComment;
        private event Action<object> newListChanged;

        public void AddNewListChangedEventHandler(Action<object> handler)
        {
            newListChanged += handler;
        }

        public void AppendNewList(IEnumerable<Comment> comments)
        {
            AddRange(comments);
            if (newListChanged != null)
                newListChanged(this);
        }
    }
}
