namespace ZalvoLio.Cupid.Common
{
    /// <summary>
    /// Where the app is rated on iOS: its App Store page in the store of a country.
    /// </summary>
    public static class AppStoreUtils
    {
        public static string Appstore(string country)
        {
            return "itms-apps://itunes.apple.com/" + country + "/app/idYOUR_APP_ID?action=write-review";
        }
    }
}
