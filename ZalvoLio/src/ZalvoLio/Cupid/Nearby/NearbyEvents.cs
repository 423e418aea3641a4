namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// Author info changed event handler.
    /// </summary>
    public delegate void AuthorInfoChangeEventHandler(object sender, System.EventArgs eventArgs);

    /// <summary>
    /// The standard EventArgs carries no data; handlers must read the current state from the
    /// sender.
    /// </summary>
    public delegate void DonatorListChangedEventHandler(object sender, System.EventArgs eventArgs);
}
