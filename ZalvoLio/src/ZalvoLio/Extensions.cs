namespace ZalvoLio
{
    /// <summary>
    /// Small helpers the screens call as ZalvoLio.Extensions.X or as extension methods.
    /// </summary>
    public static class Extensions
    {
        public static bool EqualsIgnoreCase(this string self, string other)
        {
            return string.Equals(self, other, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sets the object's active state when it differs; a missing object is left alone.
        /// </summary>
        public static void CheckAndSetActive(UnityEngine.GameObject go, bool active)
        {
            if (go != null && go.activeSelf != active) go.SetActive(active);
        }
    }
}
