namespace ZalvoLio.Venus.Component
{
    /// <summary>
    /// The pages the Cupid screens shift in by id; PageManager loads each from Resources
    /// "Pages/" + its name.
    /// </summary>
    public enum EPageID
    {
        NEARBY_MESSAGE_PAGE,
        ALBUM_PAGE,
        NEARBY_DETAIL_PAGE,
        TOPIC_GUESS_PAGE,
        PUBLISH_PAGE,
        NEARBY_TAG_PAGE_FROM_NEW_BOSS
    }
}
