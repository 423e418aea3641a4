using ZalvoLio.Cupid.Storage;

namespace ZalvoLio.Venus.Storage
{
    /// <summary>
    /// Where RegisterManager keeps the registration details on the device.
    /// </summary>
    public class RegisterInfoDao : BaseDao
    {
    }
}
