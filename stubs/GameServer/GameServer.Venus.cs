// Stands in for the game's server: the Venus screens' commands (nearby people, relations and the blocked
// list, presents on offer and received, published articles and the tags they carry), answered from what
// it keeps. A test (or a try) puts people, places, relations and received presents in through the Put*
// calls; the client changes them with REMOVE_BLACK and PUBLISH_ARTICLE. The presents on offer are the
// catalogue presents.json beside the server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        partial class Account
        {
            public float Latitude;
            public float Longitude;
            /// <summary>When the account was last seen at its place (seconds); the nearby list's cursor.</summary>
            public long PlaceTime;
            /// <summary>The other accounts this one has a relation with, by inner id.</summary>
            public readonly Dictionary<ulong, FriendType> Relations = new Dictionary<ulong, FriendType>();
            /// <summary>Presents received: present id and how many, in the order first received.</summary>
            public readonly List<KeyValuePair<ulong, int>> Received = new List<KeyValuePair<ulong, int>>();
        }

        Account Person(ulong innerId)
        {
            return accounts.Values.FirstOrDefault(a => a.InnerId == innerId);
        }

        /// <summary>Makes a (registered) account that others can find; answers its inner id.</summary>
        public ulong PutPerson(string loginId, int sex, int age, float latitude, float longitude, long placeTime)
        {
            lock (stateLock)
            {
                Account account = AddAccount(loginId, "", false);
                account.Sex = sex;
                account.Age = age;
                account.Latitude = latitude;
                account.Longitude = longitude;
                account.PlaceTime = placeTime;
                return account.InnerId;
            }
        }

        public void PutRelation(ulong innerId, ulong otherId, FriendType type)
        {
            lock (stateLock) Person(innerId).Relations[otherId] = type;
        }

        public void PutReceivedPresent(ulong innerId, ulong presentId, int num)
        {
            lock (stateLock) Person(innerId).Received.Add(new KeyValuePair<ulong, int>(presentId, num));
        }

        /// <summary>The articles of the author, oldest first.</summary>
        public List<Article> Published(ulong author)
        {
            lock (stateLock) return articles.Values.Select(a => a.article).Where(a => a.inner_id == author).OrderBy(a => a.article_id).ToList();
        }

        /// <summary>
        /// The other accounts with a place, seen before the cursor timestamp when one is sent, of the sex
        /// asked when one is; the req_num (20 when not sent) latest seen of them, nearest first, each with
        /// its distance in km from the place asked from.
        /// </summary>
        [Answers(CMD_ID.CMD_GET_NEARBY_PERSONAL)]
        int NearbyPersons(Account self, byte[] data, ref object reply, ref string msg)
        {
            NearbyPersonReq r = Parse<NearbyPersonReq>(data);
            NearbyPersonRsp rsp = new NearbyPersonRsp();
            IEnumerable<Account> found = accounts.Values.Where(a => a != self && a.PlaceTime > 0
                && (!r.timestampSpecified || a.PlaceTime < r.timestamp) && (!r.sexSpecified || a.Sex == r.sex));
            foreach (Account a in found.OrderByDescending(a => a.PlaceTime).Take(r.req_numSpecified ? (int)r.req_num : 20).OrderBy(a => Km(r.latitude, r.longitude, a.Latitude, a.Longitude)))
                rsp.list_infos.Add(new PersonInfo { inner_id = a.InnerId, timestamp = a.PlaceTime, distance = Km(r.latitude, r.longitude, a.Latitude, a.Longitude) });
            reply = rsp;
            return SUCCESS;
        }

        static float Km(float lat1, float lon1, float lat2, float lon2)
        {
            double p1 = lat1 * Math.PI / 180, p2 = lat2 * Math.PI / 180, dl = (lon2 - lon1) * Math.PI / 180;
            double h = Math.Pow(Math.Sin((p2 - p1) / 2), 2) + Math.Cos(p1) * Math.Cos(p2) * Math.Pow(Math.Sin(dl / 2), 2);
            return (float)(2 * 6371 * Math.Asin(Math.Sqrt(h)));
        }

        /// <summary>The caller's relations of friend_type, with each one's nick name.</summary>
        [Answers(CMD_ID.CMD_GET_FRIEND_LIST)]
        int FriendList(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetFriendListReq r = Parse<GetFriendListReq>(data);
            GetFriendListRsp rsp = new GetFriendListRsp();
            foreach (KeyValuePair<ulong, FriendType> relation in self.Relations.Where(x => (int)x.Value == r.friend_type))
                rsp.friends.Add(new FriendInfo { inner_id = relation.Key, type = (int)relation.Value, nick_name = Encoding.UTF8.GetBytes(Person(relation.Key).LoginId) });
            rsp.total_num = (uint)rsp.friends.Count;
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>Takes friend_id off the caller's blocked list; someone not on it is refused.</summary>
        [Answers(CMD_ID.CMD_REMOVE_BLACK)]
        int RemoveBlack(Account self, byte[] data, ref object reply, ref string msg)
        {
            RemoveBlackListReq r = Parse<RemoveBlackListReq>(data);
            FriendType type;
            if (!self.Relations.TryGetValue(r.friend_id, out type) || type != FriendType.kTypeBlack) { msg = r.friend_id + " is not blocked"; return FAILED; }
            self.Relations.Remove(r.friend_id);
            reply = new RemoveBlackListRsp();
            return SUCCESS;
        }

        /// <summary>The catalogue of presents on offer, read once from presents.json beside the server.</summary>
        static readonly Lazy<List<PresentInfo>> catalogue = new Lazy<List<PresentInfo>>(() =>
        {
            List<PresentInfo> list = new List<PresentInfo>();
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "presents.json"))))
                foreach (JsonElement e in doc.RootElement.EnumerateArray())
                    list.Add(new PresentInfo
                    {
                        id = e.GetProperty("id").GetUInt64(), type = e.GetProperty("type").GetUInt32(),
                        name = Encoding.UTF8.GetBytes(e.GetProperty("name").GetString()),
                        show_price = e.GetProperty("show_price").GetUInt32(), real_price = e.GetProperty("real_price").GetUInt32(),
                        coin_num = e.GetProperty("coin_num").GetUInt32(), pic_url = Encoding.UTF8.GetBytes(e.GetProperty("pic_url").GetString()),
                        total_num = e.GetProperty("total_num").GetInt64(), rest_num = e.GetProperty("total_num").GetInt64()
                    });
            return list;
        });

        [Answers(CMD_ID.CMD_GET_PRESENT_LIST)]
        int PresentList(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetPresentListRsp rsp = new GetPresentListRsp();
            foreach (PresentInfo info in catalogue.Value) rsp.present_list.Add(new PresentListItem { info = info });
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>The presents inner_id received, num of them from begin_idx, with how many there are.</summary>
        [Answers(CMD_ID.CMD_GET_PRESENT_RECEIVED)]
        int PresentsReceived(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetPresentReceivedListReq r = Parse<GetPresentReceivedListReq>(data);
            Account owner = Person(r.inner_id);
            if (owner == null) { msg = "no such user"; return FAILED; }
            GetPresentReceivedListRsp rsp = new GetPresentReceivedListRsp { total_num = owner.Received.Count, cur_begin_idx = r.begin_idx };
            foreach (KeyValuePair<ulong, int> present in owner.Received.Skip(r.begin_idx).Take(r.num))
                rsp.present_list.Add(new PresentReceivedItem { info = catalogue.Value.First(p => p.id == present.Key), num = present.Value });
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>
        /// Keeps the article as the caller's among the articles, under the next id, and answers that id; one without
        /// content is refused.
        /// </summary>
        [Answers(CMD_ID.CMD_PUBLISH_ARTICLE)]
        int PublishArticle(Account self, byte[] data, ref object reply, ref string msg)
        {
            PublishArticleReq r = Parse<PublishArticleReq>(data);
            if (string.IsNullOrEmpty(r.content) && string.IsNullOrEmpty(r.picture_url)) { msg = "nothing to publish"; return FAILED; }
            Article article = new Article { article_id = articles.Keys.DefaultIfEmpty().Max() + 1, inner_id = self.InnerId, type = r.type, publish_time = Now(),
                normal_article = new NormalArticle { content = r.content, picture_url = r.picture_url, correct_answer = r.correct_answer } };
            article.normal_article.picture_tag_list.AddRange(r.picture_tag_list);
            articles[article.article_id] = new AuthorArticle { article = article };
            reply = new PublishArticleRsp { article_id = article.article_id };
            return SUCCESS;
        }

        /// <summary>The tags of the articles that hold input_tag, each with how many articles carry it.</summary>
        [Answers(CMD_ID.CMD_GET_TAG_SMARTBOX)]
        int TagSmartbox(Account self, byte[] data, ref object reply, ref string msg)
        {
            string input = Encoding.UTF8.GetString(Parse<GetTagSmartboxReq>(data).input_tag ?? new byte[0]);
            GetTagSmartboxRsp rsp = new GetTagSmartboxRsp();
            var tags = articles.Values.Where(a => a.article.normal_article != null).SelectMany(a => a.article.normal_article.picture_tag_list.Select(t => t.tag_name).Distinct())
                .Where(t => !string.IsNullOrEmpty(t) && input.Length > 0 && t.Contains(input)).GroupBy(t => t);
            foreach (var tag in tags.OrderByDescending(g => g.Count()))
                rsp.resultlist.Add(new ResultItem { words = Encoding.UTF8.GetBytes(tag.Key), num = tag.Count() });
            reply = rsp;
            return SUCCESS;
        }
    }
}
