using System;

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
	}
	
	public override void Resume ()
	{
	}
	
	protected override void OnDataChanged (object originalValue, object newValue, object tag = null)
	{
		// Reads originalValue, not newValue, for both keys.
		if( "TagList".Equals( tag ) )
		{
			// A missing or mistyped TagList becomes an empty list so the view model always gets a
			// non-null value.
			if( originalValue as List<List<ArticlePicture>> == null )
			{
				originalValue = new List<List<ArticlePicture>> ();
			}
			(m_listViewModel as ZalvoLio.Cupid.Nearby.TagPostViewModel).TagList = ( (List<List<ArticlePicture>>)originalValue );
		}
		else if( "StartWithIndex".Equals( tag ) )
		{
			(m_listViewModel as ZalvoLio.Cupid.Nearby.TagPostViewModel).StartWithIndex = (int)originalValue;
		}
	}
	
	/// <summary>
	/// Refills the view model with the plain picture list before the page goes away.
	/// </summary>
	public virtual void Pause ()
	{
		(m_listViewModel as ZalvoLio.Cupid.Nearby.TagPostViewModel).SetFakeData();
	}
}
