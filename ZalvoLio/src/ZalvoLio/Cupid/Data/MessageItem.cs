namespace ZalvoLio.Cupid.Data
{
    /// <summary>
    /// One received chat message, as the new-message event lists them.
    /// </summary>
    public class MessageItem
    {
    }
}
