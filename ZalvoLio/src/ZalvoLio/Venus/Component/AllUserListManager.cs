using System.Collections.Generic;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Component
{
    /// <summary>The users fetched for a page, by inner id.</summary>
    public class AllUserListManager
    {
        public readonly Dictionary<ulong, AllUserInfo> users = new Dictionary<ulong, AllUserInfo>();

        public void UpdateData(AllUserInfo info)
        {
            lock (users) users[info.inner_id] = info;
        }
    }
}
