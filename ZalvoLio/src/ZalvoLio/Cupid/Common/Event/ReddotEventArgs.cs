/*
 * Describes one red-dot update as a button id, a count and an operation, wrapped in an EventArgs
 * that holds the ReddotInfo by reference.
 */
using System;
using System.Linq.Expressions;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Common.Event
{
    /// 每个小红点对应的结构
    public class ReddotInfo
    {
        public ReddotBtnID reddotBtnId;
        public int redNumber;
        public ReddotOperation op;
    }
    public class ReddotEventArgs : EventArgs
    {
        public ReddotInfo reddotInfo;

        public ReddotEventArgs(ReddotInfo reddotInfo)
        {
            this.reddotInfo = reddotInfo;
        }
    }
}
