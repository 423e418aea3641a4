using System;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// What one notification row tells: the article and its author, who acted on it and how
    /// (State: answer 1, comment 2, like 3).
    /// </summary>
    public class NearbyCommentMessage
    {
        public string AuthorName;
        public ulong AuthorInnerId;
        public ulong ArticleID;
        public string Comment;
        public ulong OtherAuthorInnerId;
        public string OtherAuthorName;
        public string OtherAuthorPortraitUrl;
        public ulong Timestamp;
        public int State { get; private set; }

        public void SwitchToState(int state)
        {
            State = state;
        }

        /// <summary>The logged-in user's data changed; the row holds nothing of it.</summary>
        public void OnDataChanged(object sender, EventArgs eventArgs)
        {
        }
    }
}
