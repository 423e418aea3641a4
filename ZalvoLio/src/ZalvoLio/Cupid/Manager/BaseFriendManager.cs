namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// The base of the managers that load and keep users and friends.
    /// </summary>
    public abstract class BaseFriendManager
    {
    }
}
