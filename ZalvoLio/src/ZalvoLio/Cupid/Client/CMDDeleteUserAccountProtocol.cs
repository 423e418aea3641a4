namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// Deletes the account of a user.
    /// </summary>
    public class CMDDeleteUserAccountProtocol : GMProtocol
    {
        public ulong uFriendInnerID;
    }
}
