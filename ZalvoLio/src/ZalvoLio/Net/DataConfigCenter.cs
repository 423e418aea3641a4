namespace ZalvoLio.Net
{
    /// <summary>Settings the app runs under.</summary>
    public static class DataConfigCenter
    {
        /// <summary>True in the build sent for store review, which hides the new-question offer.</summary>
        public static bool IsAppleReview;
    }
}
