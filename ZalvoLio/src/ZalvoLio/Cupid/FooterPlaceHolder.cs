/*
 * A subclass of ZalvoLio.Navigation.PageAccessory that adds no members.
 */
namespace ZalvoLio.Cupid
{
	public class FooterPlaceHolder : ZalvoLio.Navigation.PageAccessory
	{
	}
}
