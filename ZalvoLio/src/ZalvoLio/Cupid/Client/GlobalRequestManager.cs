namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// The names of the tables that keep pending requests.
    /// </summary>
    public static class GlobalRequestManager
    {
        public const string GM_REQUEST_TABLE = "gm";
    }
}
