/*
 * Up, Down or Both, numbered 0 to 2.
 */
namespace ZalvoLio.Cupid.Common.UI
{
    public enum BasedDirection
    {
        Up = 0,
        Down,
        Both
    }
}
