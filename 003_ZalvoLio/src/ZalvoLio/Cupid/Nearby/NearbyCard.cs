namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// A card of the nearby feed, as the publish and profile events hand it on.
    /// </summary>
    public class NearbyCard
    {
    }
}
