// Stands in for the game's server: the rank lists, answered from the accounts it keeps.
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
            int leftOut = req.rank_type <= 2 ? 1 : 2;
            Account[] ranked = accounts.Values.Where(a => a.Sex != leftOut).OrderBy(a => a.InnerId).ToArray();
            RankUserList list = new RankUserList { total_num = (uint)ranked.Length };
            list.user_list.AddRange(ranked.Skip((int)req.begin_idx).Take((int)req.num).Select(UserInfo));
            reply = new GetTopRankUserRsp { list = list };
            return SUCCESS;
        }
    }
}
