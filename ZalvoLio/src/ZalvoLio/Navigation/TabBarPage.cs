using System;
using ZalvoLio.Layout;

namespace ZalvoLio.Navigation
{
	/// <summary>
	/// A page carrying a tab bar. The tab bar hands it the container of its items when it joins
	/// the page.
	/// </summary>
	public class TabBarPage : Page
	{
		[NonSerialized]
		ContainerModel m_content;

		public ContainerModel content
		{
			set { m_content = value; }
		}
	}
}
