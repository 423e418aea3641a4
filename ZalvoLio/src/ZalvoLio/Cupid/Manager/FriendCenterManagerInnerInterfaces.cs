/*
 * Horoscope codes, result callbacks for friend type and status changes, friend event and request
 * delegates, and drag directions.
 */
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// Values run 1 to 12 but are not listed in numeric order: Gemini is 10 and Pisces is 1. Code
    /// that turns an int into a sign must go by value, not by position in the list.
    /// </summary>
    public enum Horoscope {
        Gemini = 10,
        Taurus = 11,
        Aries = 12,
        Pisces = 1,
        Aquarius = 2,
        Capricorn = 3,
        Sagittarius = 4,
        Scorpio = 5,
        Libra = 6,
        Virgo = 7,
        Leo = 8,
        Cancer = 9
    }

    public interface OnChangeFriendTypeResult
    {
        void OnSuccess();
        void OnFailed(ZalvoLio.UnityNetwork.MsgInfo msg);
    }

    public interface IChangeFriendStatusResult
    {
        /// <summary>
        /// On success the handler also gets exceedLimit, which tells whether a limit was passed
        /// even though the change went through.
        /// </summary>
        void OnChangeSuccess(bool exceedLimit);
        void OnChangeFailed(ZalvoLio.UnityNetwork.MsgInfo msg);
    }

    public delegate void FriendChangedHandler(object sender, FriendChangedEventArgs friendChangedEventArgs);

    public delegate void FriendRequestCallback(FriendRequestResult friendRequestResult);

    public enum DragOrientation
    {
        Horizontal,
        Vertical,
        Both
    }
}
