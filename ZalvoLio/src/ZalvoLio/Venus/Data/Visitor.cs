/*
 * Pairs a visitor's user info with the time of the visit. Both properties can only be set through
 * the constructor.
 */
using System;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Data
{
    public class Visitor
    {
        AllUserInfo _userInfo;
        public AllUserInfo userInfo { get { return _userInfo; } private set { _userInfo = value; } }

        DateTime _time;
        public DateTime time { get { return _time; } private set { _time = value; } }

        public Visitor(AllUserInfo userInfo, DateTime time)
        {
            this.userInfo = userInfo;
            this.time = time;
        }
    }
}
