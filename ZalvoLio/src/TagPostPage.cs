using System;
using System.Collections;

using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Navigation;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;

/// <summary>
/// Page that shows the posts of one tag, feeding the view model from page data keyed by tag.
/// </summary>
public class TagPostPage : Page
{
	[SerializeField]
	private ListView m_listView;
	
	[SerializeField]
	private ZalvoLio.Cupid.Nearby.TagPostViewModel m_listViewModel;
	
	[SerializeField]
	private GameObject m_fake;
	
	[SerializeField]
	private GameObject m_nearbyCard;
	
	protected override void Awake ()
	{
		base.Awake();
		// A fetched article's row (ArticlePicturesThumbnail) is made from the fake card, a plain picture's
		// from the nearby card.
		m_listView.createListItemView = (item, index) => Instantiate( item is ZalvoLio.Cupid.Common.ArticlePicturesThumbnail ? m_fake : m_nearbyCard ).GetComponent<ListItemView>();
		m_listView.dataContext = m_listViewModel;
	}
	
	public override void Resume ()
	{
	}
	
	protected override void OnDataChanged (object originalValue, object newValue, object tag = null)
	{
		// Page.data is a table of both keys: each is taken under its key, TagList first, then the
		// posts open at the start.
		if( tag == null && newValue is Hashtable )
		{
			OnDataChanged( null, ((Hashtable)newValue)["TagList"], "TagList" );
			OnDataChanged( null, ((Hashtable)newValue)["StartWithIndex"], "StartWithIndex" );
			m_listViewModel.FirstInside();
			m_listViewModel.ScrollToTarget();
		}
		else if( "TagList".Equals( tag ) )
		{
			// A missing or mistyped TagList becomes an empty list so the view model always gets a
			// non-null value.
			if( newValue as List<List<ArticlePicture>> == null )
			{
				newValue = new List<List<ArticlePicture>> ();
			}
			m_listViewModel.TagList = ( (List<List<ArticlePicture>>)newValue );
		}
		else if( "StartWithIndex".Equals( tag ) )
		{
			m_listViewModel.StartWithIndex = (int)newValue;
		}
	}
	
	/// <summary>
	/// Refills the view model with the plain picture list before the page goes away.
	/// </summary>
	public override void Pause ()
	{
		m_listViewModel.SetFakeData();
	}
}
