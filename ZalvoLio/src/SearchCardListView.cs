/*
 * A ListView for tag search results, with no members beyond its constructor.
 */
using UnityEngine;
using ZalvoLio.DataPresentation;

public class SearchCardListView : ListView
{
	public SearchCardListView ()
	{
	}

}
