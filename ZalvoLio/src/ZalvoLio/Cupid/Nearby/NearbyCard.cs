using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// A card of the nearby feed, as the publish and profile events hand it on.
    /// </summary>
    public class NearbyCard
    {
        /// <summary>The article the card shows.</summary>
        public NearbyArticle Article;
        /// <summary>The page the card was opened from.</summary>
        public string FromScene;
        /// <summary>The part the detail page opens with shown (e.g. the comment input).</summary>
        public string ShowComment;

        // What publishing an article (NearbyManager) reads and writes.
        public string image_url;
        public byte[] image_data;
        public ZalvoLio.Cupid.Data.Person user;
        public string content;
        public int type;
        public int sendStatus;
        public uint article_time;
        public System.Collections.Generic.List<PictureTag> tag_list;
        public ZalvoLio.Venus.Share.NearbyArticleOptions options;
        public int fav_num;
        public bool fav_close;
        public int will_num;
        public bool will_close;
        public int comment_num;
        public bool comment_close;
        public ulong article_id;
        /// <summary>The local file of the picture being published.</summary>
        public string PicturePath;

        // What the profile feed copies from a published card (src/ProfileListView.cs OnPublished), with user.
        public UnityEngine.Vector2 size;
        public int orientation;
        public ulong innerId;
        public NearbyPublishingStatus? publishStatus;

        /// <summary>
        /// The article's text, pictures and tags become the card's content as one JSON text
        /// (NearbyUtil.PublishArticle reads it back); its tags are the card's.
        /// </summary>
        public void ComposeContentToData(ZalvoLio.Venus.Share.ArticleContent contentInfo)
        {
            content = LitJson.JsonMapper.ToJson(contentInfo);
            tag_list = contentInfo.tag_list;
        }
    }

    /// <summary>
    /// Where publishing a card stands.
    /// </summary>
    public enum NearbyPublishingStatus
    {
        Publishing,
        Succeed,
        Failed
    }
}
