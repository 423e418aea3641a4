/*
 * Two enums, one for whether a URL is local or on a server and one for the kind of asset a bundle
 * holds.
 */
namespace ZalvoLio.Cupid.Bundle
{
    /// <summary>
    /// Url的类型定义
    /// </summary>
    public enum UrlType
    {
        Local = 1,
        Server
    }

    /// <summary>
    /// 资源包类型
    /// </summary>
    public enum BundleType
    {
        /// <summary>
        /// Unknow is 0, so a default BundleType reads as unknown.
        /// </summary>
        Unknow = 0,
        Prefab,
        Scene,
        UIFont,
        Texture
    }
}
