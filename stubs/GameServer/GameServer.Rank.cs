// Stands in for the game's server: the rank lists, one (204) or all four at once (203), answered from the accounts
// it keeps.
using System.Linq;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        /// <summary>
        /// A page (begin_idx, num) of a rank list. The goddess lists (rank types 1, 2) leave out the men,
        /// the rich-man lists (3, 4) the women (sex 1 male, 2 female; an unknown sex is in both). The
        /// stand-in keeps no charm or wealth, so the users rank in the order they joined.
        /// </summary>
        [Answers(CMD_ID.GET_TOP_RANK_USER)]
        int GetTopRankUser(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetTopRankUserReq req = Parse<GetTopRankUserReq>(data);
            if (req.rank_type < 1 || req.rank_type > 4) { msg = "no rank type " + req.rank_type; return FAILED; }
            reply = new GetTopRankUserRsp { list = Ranked(req.rank_type, (int)req.begin_idx, (int)req.num) };
            return SUCCESS;
        }

        /// <summary>The four rank lists at once, the first item_num users of each (10 when not sent).</summary>
        [Answers(CMD_ID.GET_TOP_RANK_USER_ALL)]
        int GetTopRankUserAll(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetTopRankUserAllReq req = Parse<GetTopRankUserAllReq>(data);
            int num = req.item_numSpecified ? (int)req.item_num : 10;
            reply = new GetTopRankUserAllRsp { daily_goddess = Ranked(1, 0, num), week_goddess = Ranked(2, 0, num), daily_nabob = Ranked(3, 0, num), week_nabob = Ranked(4, 0, num) };
            return SUCCESS;
        }

        RankUserList Ranked(uint rankType, int begin, int num)
        {
            int leftOut = rankType <= 2 ? 1 : 2;
            Account[] ranked = accounts.Values.Where(a => a.Sex != leftOut).OrderBy(a => a.InnerId).ToArray();
            RankUserList list = new RankUserList { total_num = (uint)ranked.Length };
            list.user_list.AddRange(ranked.Skip(begin).Take(num).Select(UserInfo));
            return list;
        }
    }
}
