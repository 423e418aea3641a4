/*
 * Ranking kinds numbered 1 to 4, a day list and a week list for each ranking, and a callback
 * receiving a notify result that holds chat messages.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// 排行榜类型
    /// </summary>
    public enum RankType
    {
        TodayGoddess = 1,
        WeekGoddess = 2,
        TodayRichMan = 3,
        WeekRichMan = 4
    }

    public delegate void RequestFriendCallback(NotifyResult<List<ChatMessage>> result);
}
