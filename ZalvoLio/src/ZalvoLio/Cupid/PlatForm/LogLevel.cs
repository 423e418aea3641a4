/*
 * Off is 0 and the other levels follow as 1 to 5, from Fatal to Debug.
 */
namespace ZalvoLio.Cupid.PlatForm
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevel
    {
        ELogLevel_Off = 0,
        ELoglevel_Fatal,
        ELoglevel_Error,
        ELogLevel_Warning,
        ELogLevel_Info,
        ELogLevel_Debug
    }
}
