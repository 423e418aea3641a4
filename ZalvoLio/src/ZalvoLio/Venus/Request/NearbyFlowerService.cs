namespace ZalvoLio.Venus.Request
{
    /// <summary>
    /// Paging of an article's flower senders (CMD_GET_ARTICLE_FLOWER_LIST).
    /// </summary>
    public static class NearbyFlowerService
    {
        /// <summary>Senders asked for in one request.</summary>
        public const int DataCntPerReq = 20;
    }
}
