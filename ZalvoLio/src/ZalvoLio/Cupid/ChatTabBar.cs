/*
 * A subclass of ZalvoLio.Navigation.TabBar that adds no members.
 */
namespace ZalvoLio.Cupid
{
	public class ChatTabBar : ZalvoLio.Navigation.TabBar
	{
	}
}
