using ZalvoLio.Cupid.Nearby;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// Nearby feed data shared by the screens.
    /// </summary>
    public class NearbyDataManager
    {
        public static NearbyDataManager instance = new NearbyDataManager();

        /// <summary>The placeholder card of an article being published.</summary>
        public NearbyCard FakeNewCard;
    }
}
