namespace ZalvoLio.Cupid
{
	/// <summary>
	/// Header slot of a navigation page.
	/// </summary>
	public class HeaderPlaceHolder : ZalvoLio.Navigation.PageAccessory
	{
	}
}
