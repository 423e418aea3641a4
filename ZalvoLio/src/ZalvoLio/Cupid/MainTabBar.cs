/*
 * A TabBar subclass that adds no members of its own.
 */
using UnityEngine;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid
{
	public class MainTabBar : TabBar
	{
		
	}
}
