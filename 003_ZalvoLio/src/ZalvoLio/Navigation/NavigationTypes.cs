namespace ZalvoLio.Navigation
{
    public enum ShiftMode
    {
        /// <summary>
        /// Translatory is 0 and is the default shift mode.
        /// </summary>
        Translatory = 0,
        FadeInFadeOut
    }

    public enum SlideIn
    {
        /// <summary>
        /// The order is Top, Bottom, Left, Right, the same as in SlideOut, so both enums share
        /// their numbers.
        /// </summary>
        FromTop = 0,
        FromBottom,
        FromLeft,
        FromRight
    }

    public enum SlideOut
    {
        ToTop = 0,
        ToBottom,
        ToLeft,
        ToRight
    }
}
