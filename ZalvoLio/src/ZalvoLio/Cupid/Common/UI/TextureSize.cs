/*
 * Each member's value equals its side length, so (int)TextureSize.MIDDLE gives 256.
 */
namespace ZalvoLio.Cupid.Common.UI
{
    /// <summary>
    /// Texture的类型大小
    /// 128 * 128
    /// 256 * 256
    /// 640 * 640
    /// </summary>

    public enum TextureSize
    {
        SMALL = 128,
        MIDDLE = 256,
        BIG = 640
    }
}
