using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Common
{
    /// <summary>
    /// A post of a tag's picture list: its thumbnail URL and, once fetched, the article with its
    /// author.
    /// </summary>
    public class ArticlePicturesThumbnail
    {
        public string picUrl;
        public ulong articleId;
        public AuthorArticle article;

        public ArticlePicturesThumbnail()
        {
        }

        public ArticlePicturesThumbnail(AuthorArticle article)
        {
            this.article = article;
            articleId = article.article.article_id;
            if (article.article.normal_article != null)
                picUrl = article.article.normal_article.picture_url;
        }
    }
}
