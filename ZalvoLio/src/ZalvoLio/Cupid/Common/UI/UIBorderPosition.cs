/*
 * Border sides in clockwise order from Top, numbered 0 to 3.
 */
namespace ZalvoLio.Cupid.Common.UI
{
    public enum UIBorderPosition
    {
        Top = 0,
        Right,
        Bottom,
        Left
    }
}
