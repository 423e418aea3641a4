namespace ZalvoLio.Tutorial
{
    /// <summary>
    /// Ids of the tips a message type shows (MessageHandler.type_key).
    /// </summary>
    public enum TipData
    {
        TIP_GROUP_PK
    }
}
