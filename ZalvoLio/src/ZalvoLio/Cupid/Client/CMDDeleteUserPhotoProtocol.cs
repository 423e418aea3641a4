namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// Deletes photos of a user: uDeletePhotoType holds the photo bits.
    /// </summary>
    public class CMDDeleteUserPhotoProtocol : GMProtocol
    {
        public ulong uFriendInnerID;
        public uint uDeletePhotoType;
    }
}
