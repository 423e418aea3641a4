using ZalvoLio.DataPresentation;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>A list item that makes its nearby card content when it first comes into view.</summary>
    public class NearbyCardShell : ListItemShell
    {
    }
}
