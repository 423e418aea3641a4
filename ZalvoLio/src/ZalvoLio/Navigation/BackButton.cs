namespace ZalvoLio.Navigation
{
	/// <summary>
	/// The left button of a page when it goes back. On a root page without title listeners its
	/// column is hidden.
	/// </summary>
	public class BackButton : UIButton
	{
	}
}
