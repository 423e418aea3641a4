namespace ZalvoLio.Cupid
{
    /// <summary>
    /// The device's status bar. It is started once for the app; here there is no native bar to
    /// start, so starting only marks it started.
    /// </summary>
    public static class NativeStatusBar
    {
        public static bool IsStarted { get; private set; }

        public static void Start()
        {
            IsStarted = true;
        }
    }
}
