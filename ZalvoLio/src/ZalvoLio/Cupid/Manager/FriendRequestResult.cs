using ZalvoLio.Cupid.Data;
using System.Collections.Generic;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// A friend list result that adds the returned people to the success flag and message it gets
    /// from FriendOperationResult.
    /// </summary>
    public class FriendRequestResult : FriendOperationResult
    {
        /// <summary>
        /// Stays null until it is set, because the constructor only passes its arguments to the
        /// base.
        /// </summary>
        public List<HistoryPerson> resultList = null;

        public FriendRequestResult(bool isSuccess, ZalvoLio.UnityNetwork.MsgInfo msgInfo) : base(isSuccess, msgInfo)
        {
        }
    }
}
