/*
 * Parameterless delegate types for long-press, press-start and toast-click callbacks.
 */
namespace ZalvoLio.Cupid.Common
{
    /// <summary>
    /// 长按按钮触发
    /// </summary>
    public delegate void OnLongPressed();
    public delegate void OnPressStarted();
    public delegate void OnToastClick();
}
