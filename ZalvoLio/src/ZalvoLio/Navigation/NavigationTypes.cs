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

    /// <summary>
    /// The kinds of visit shift, passed as the tag of the shift progress.
    /// </summary>
    public static class ShiftType
    {
        public const string Goto = "Goto";
        public const string Back = "Back";
    }

    /// <summary>
    /// Marks page data that a visit keeps as JSON.
    /// </summary>
    public interface IJsonable
    {
    }
}
