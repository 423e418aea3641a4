// Stands in for the game's server: the nearby feeds of a user, the pictures under a tag, articles by id or author, a user's own
// profile tags and own answered question groups, answered from what it keeps. The articles are one store: those a test
// (or a try) puts in and those users publish (CMD_PUBLISH_ARTICLE); tag search reads the tags they carry. A test puts
// state in through the Put* calls; CMD_CLEAR_FEEDS empties the feeds of the caller.
using System.Collections.Generic;
using System.Linq;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        partial class Account
        {
            public readonly List<FeedsInfo> Feeds = new List<FeedsInfo>();
            public readonly List<Tag> ProfileTags = new List<Tag>();
            public readonly List<QuestionGroupBase> QuestionGroups = new List<QuestionGroupBase>();
        }

        readonly Dictionary<ulong, AuthorArticle> articles = new Dictionary<ulong, AuthorArticle>();

        public void PutFeed(ulong innerId, FeedsInfo feed) { lock (stateLock) Person(innerId).Feeds.Add(feed); }
        public void PutProfileTag(ulong innerId, Tag tag) { lock (stateLock) Person(innerId).ProfileTags.Add(tag); }
        public void PutQuestionGroup(ulong innerId, QuestionGroupBase group) { lock (stateLock) Person(innerId).QuestionGroups.Add(group); }
        public void PutArticle(AuthorArticle article) { lock (stateLock) articles[article.article.article_id] = article; }
        public int FeedCount(ulong innerId) { lock (stateLock) return Person(innerId).Feeds.Count; }

        /// <summary>The caller's feeds after begin_feeds_id, num of them when num is set.</summary>
        [Answers(CMD_ID.CMD_GET_FEEDS)]
        int GetFeeds(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetFeedsReq req = Parse<GetFeedsReq>(data);
            IEnumerable<FeedsInfo> feeds = self.Feeds.Where(f => f.feeds_id > req.begin_feeds_id);
            GetFeedsRsp rsp = new GetFeedsRsp { total_num = self.Feeds.Count };
            rsp.feeds_info_list.AddRange(req.num > 0 ? feeds.Take(req.num) : feeds);
            reply = rsp;
            return SUCCESS;
        }

        [Answers(CMD_ID.CMD_CLEAR_FEEDS)]
        int ClearFeeds(Account self, byte[] data, ref object reply, ref string msg)
        {
            self.Feeds.Clear();
            reply = new ClearFeedsRsp();
            return SUCCESS;
        }

        /// <summary>
        /// num pictures from begin_idx of the articles whose picture carries the tag, the newest (highest id) first;
        /// total_num counts them all.
        /// </summary>
        [Answers(CMD_ID.CMD_SEARCH_TAG)]
        int SearchTag(Account self, byte[] data, ref object reply, ref string msg)
        {
            SearchTagReq req = Parse<SearchTagReq>(data);
            List<ArticlePicture> pictures = articles.Values.Select(a => a.article)
                .Where(a => a.normal_article != null && a.normal_article.picture_tag_list.Any(t => t.tag_name == req.tag_name))
                .OrderByDescending(a => a.article_id)
                .Select(a => new ArticlePicture { inner_id = a.inner_id, article_id = a.article_id, picture_url = a.normal_article.picture_url, article_type = a.type })
                .ToList();
            SearchTagRsp rsp = new SearchTagRsp { total_num = pictures.Count, cur_begin_idx = req.begin_idx };
            rsp.article_picture_list.AddRange(pictures.Skip(req.begin_idx).Take(req.num));
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>num articles from begin_idx of the author's (inner_id), the newest first; total_num counts them all.</summary>
        [Answers(CMD_ID.CMD_GET_ARTICLE_LIST)]
        int GetArticleList(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetArticleListReq req = Parse<GetArticleListReq>(data);
            List<Article> written = Enumerable.Reverse(Published(req.inner_id)).ToList();
            GetArticleListRsp rsp = new GetArticleListRsp { author_info = Author(req.inner_id), total_num = written.Count, cur_begin_idx = req.begin_idx };
            rsp.article_list.AddRange(written.Skip(req.begin_idx).Take(req.num));
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>The articles asked for that the server knows, in the order asked.</summary>
        [Answers(CMD_ID.CMD_BATCH_GET_ARTICLE_INFO)]
        int BatchGetArticleInfo(Account self, byte[] data, ref object reply, ref string msg)
        {
            BatchGetArticleInfoRsp rsp = new BatchGetArticleInfoRsp();
            foreach (ulong id in Parse<BatchGetArticleInfoReq>(data).article_id)
            {
                AuthorArticle article;
                if (articles.TryGetValue(id, out article)) rsp.author_article_list.Add(article);
            }
            reply = rsp;
            return SUCCESS;
        }

        [Answers(CMD_ID.CMD_GET_OWNER_PROFILE_TAG)]
        int GetOwnerProfileTag(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetOwnerProfileTagRsp rsp = new GetOwnerProfileTagRsp { has_tag = self.ProfileTags.Count > 0 ? 1 : 0 };
            rsp.tag_list.AddRange(self.ProfileTags);
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>The caller's answered question groups from begin_index up to end_index.</summary>
        [Answers(CMD_ID.CMD_GET_OWNER_QUESTION_LIST)]
        int GetOwnerQuestionList(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetOwnerQuestionListReq req = Parse<GetOwnerQuestionListReq>(data);
            GetOwnerQuestionListRsp rsp = new GetOwnerQuestionListRsp { begin_index = req.begin_index, end_index = req.end_index, total = self.QuestionGroups.Count };
            rsp.group_base_list.AddRange(self.QuestionGroups.Skip(req.begin_index).Take(req.end_index - req.begin_index));
            reply = rsp;
            return SUCCESS;
        }
    }
}
