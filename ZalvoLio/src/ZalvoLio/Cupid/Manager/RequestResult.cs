namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// The outcome of a request, handed on with the reply it belongs to.
    /// </summary>
    public class RequestResult
    {
    }
}
