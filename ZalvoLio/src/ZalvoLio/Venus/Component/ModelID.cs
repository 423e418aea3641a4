namespace ZalvoLio.Venus.Component
{
    /// <summary>The models the screens share through Facade.GetModel.</summary>
    public enum ModelID
    {
        NearbyCard
    }
}
