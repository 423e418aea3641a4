namespace ZalvoLio.Cupid.Utilities
{
	/// <summary>
	/// The state of the app's background (and status bar) behind popups: light or darkened.
	/// </summary>
	public class DynamicBackgroundController
	{
		public const int STATUS_BASE_LIGHT = 0;
		public const int STATUS_BASE_DARK = 1;

		public static readonly DynamicBackgroundController instance = new DynamicBackgroundController();

		public int status = STATUS_BASE_LIGHT;

		public void SetStatus(int status)
		{
			this.status = status;
		}
	}
}
