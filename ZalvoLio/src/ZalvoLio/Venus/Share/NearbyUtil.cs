using System.Collections.Generic;
using LitJson;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Share
{
    /// <summary>
    /// What a nearby article is made of: its text, pictures and the tags on them.
    /// </summary>
    public class ArticleContent
    {
        public string content;
        public List<string> pictures;
        public List<PictureTag> tag_list;
    }

    /// <summary>
    /// How a picture is published, as the request carries it (px_switch 0 = on).
    /// </summary>
    public class ArticleOption
    {
        public bool needFilter;
        public int px_switch;
        public bool orig_picture;
    }

    /// <summary>
    /// How the user chose to publish a picture.
    /// </summary>
    public class NearbyArticleOptions
    {
        public bool needFilter;
        public bool px_switch;
        public bool orig_picture;
    }

    /// <summary>
    /// Where an article is published from.
    /// </summary>
    public class ArticleGps
    {
        public float latitude;
        public float longitude;
        public string address;
        public string city;
    }

    /// <summary>
    /// Sending state of a message or card.
    /// </summary>
    public enum eCHAT_STATUS
    {
        MESSAGE_SEND_SUCC,
        MESSAGE_SEND_DOING,
        MESSAGE_SEND_FAILD
    }

    public static class NearbyUtil
    {
        /// <summary>
        /// Publishes an article (CMD_PUBLISH_ARTICLE) from its composed content (NearbyCard.ComposeContentToData):
        /// the text, the first picture and its tags, at the place of gps. The contract has no
        /// field for the options, the address or the city.
        /// </summary>
        public static void PublishArticle(string content, ArticleOption options, ArticleGps gps, ITMRequest.ShowUIAction callback)
        {
            ArticleContent article = JsonMapper.ToObject<ArticleContent>(content);
            PublishArticleReq req = new PublishArticleReq();
            req.content = article.content;
            req.picture_url = article.pictures[0];
            req.picture_tag_list.AddRange(article.tag_list);
            req.latitude = gps.latitude;
            req.longitude = gps.longitude;
            TMRequest<PublishArticleReq, PublishArticleRsp> request = new TMRequest<PublishArticleReq, PublishArticleRsp>();
            request.ResultCallback = callback;
            request.DoRequest(req);
        }
    }

    public static class ImageProcess
    {
        /// <summary>
        /// The picture fitted to maxBytes and maxSide pixels a side. No image codec is at hand
        /// here, so the picture goes as it was taken.
        /// </summary>
        public static byte[] scaleTo(byte[] data, int maxBytes, int maxSide)
        {
            return data;
        }
    }
}
