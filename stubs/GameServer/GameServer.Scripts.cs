// Stands in for the game's server: the flower senders of an article (1031) and another user's
// question groups (904), answered from the flowers and question groups it keeps.
using System.Collections.Generic;
using System.Linq;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        class ThrownFlowers { public ulong From; public int Num; public uint Time; }

        readonly Dictionary<ulong, List<ThrownFlowers>> articleFlowers = new Dictionary<ulong, List<ThrownFlowers>>();

        /// <summary>The user fromInnerId threw num flowers on the article.</summary>
        public void ThrowFlowers(ulong articleId, ulong fromInnerId, int num)
        {
            lock (stateLock)
            {
                if (!articleFlowers.ContainsKey(articleId)) articleFlowers[articleId] = new List<ThrownFlowers>();
                articleFlowers[articleId].Add(new ThrownFlowers { From = fromInnerId, Num = num, Time = Now() });
            }
        }

        /// <summary>The article's senders, most flowers first, num of them from begin_idx (all when num is 0).</summary>
        [Answers(CMD_ID.CMD_GET_ARTICLE_FLOWER_LIST)]
        int GetArticleFlowerList(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetArticleFlowerListReq r = Parse<GetArticleFlowerListReq>(data);
            List<ThrownFlowers> thrown;
            if (!articleFlowers.TryGetValue(r.article_id, out thrown)) thrown = new List<ThrownFlowers>();
            List<SendFlowerInfo> senders = thrown.GroupBy(f => f.From)
                .Select(g => new SendFlowerInfo { from_user = Author(g.Key), flower_num = g.Sum(f => f.Num), time = g.Max(f => f.Time) })
                .OrderByDescending(s => s.flower_num).ToList();
            for (int i = 0; i < senders.Count; i++) senders[i].rank = (uint)(i + 1);
            GetArticleFlowerListRsp rsp = new GetArticleFlowerListRsp { cur_begin_idx = r.begin_idx, total_num = senders.Count, total_flower_num = thrown.Sum(f => f.Num) };
            rsp.send_flower_infos.AddRange(senders.Skip(r.begin_idx).Take(r.num > 0 ? r.num : senders.Count));
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>The user's question groups from begin_index, up to end_index when it is given.</summary>
        [Answers(CMD_ID.CMD_GET_OTHER_QUESTION_LIST)]
        int GetOtherQuestionList(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetOtherQuestionListReq r = Parse<GetOtherQuestionListReq>(data);
            Account other = Person(r.other_inner_id);
            List<QuestionGroupBase> groups = (other != null) ? other.QuestionGroups : new List<QuestionGroupBase>();
            int end = r.end_indexSpecified ? System.Math.Min(r.end_index, groups.Count) : groups.Count;
            GetOtherQuestionListRsp rsp = new GetOtherQuestionListRsp { begin_index = r.begin_index, end_index = end, total = groups.Count };
            rsp.group_base_list.AddRange(groups.Skip(r.begin_index).Take(end - r.begin_index));
            reply = rsp;
            return SUCCESS;
        }

        AuthorInfo Author(ulong innerId)
        {
            Account account = Person(innerId);
            return new AuthorInfo { inner_id = innerId, nickname = account != null ? account.LoginId : "" };
        }
    }
}
