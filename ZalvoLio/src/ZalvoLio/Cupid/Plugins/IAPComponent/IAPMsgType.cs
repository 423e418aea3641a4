namespace ZalvoLio.Cupid.Plugins.IAPComponent
{
	/// <summary>
	/// What the store answered a purchase or restoration with (the IOSInterfaceCallback messages).
	/// </summary>
	public enum IAPMsgType
	{
		TransactionCompleted,
		TransactionCancelled,
		TransactionFailed,
		RestorationCompleted,
		RestorationFailed
	}
}
