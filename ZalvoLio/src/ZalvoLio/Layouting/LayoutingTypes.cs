namespace ZalvoLio.Layouting
{
    public enum FlowGravity
    {
        /// <summary>
        /// Top is 0 and is the default gravity.
        /// </summary>
        Top = 0,
        Center,
        Bottom
    }

    public enum Movement
    {
        /// <summary>
        /// Horizontal is 0, so an unset Movement is horizontal.
        /// </summary>
        Horizontal = 0,
        Vertical,
        Unrestricted
    }

    /// <summary>
    /// A scroll view whose spring-back can be switched off.
    /// </summary>
    public interface IScrollView
    {
        void DisableSpring();
    }
}
