using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Component
{
    /// <summary>The models the Cupid screens read: the logged-in user's info.</summary>
    public static class ZalvoLioCupidModelManager
    {
        public static AllUserInfo AllUserInfo = new AllUserInfo();
    }
}
