/*
 * Feeds the tag post list. TagList flattens the grid's rows into one list of plain pictures, and
 * StartWithIndex picks the clicked one. FirstInside fills the shown items up to just past that
 * picture and fetches the articles at and beside it once. Fetched articles replace their plain
 * picture in place. SetFakeData puts back only the plain pictures, and ScrollToTarget moves the
 * list to the start index.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
	public class TagPostViewModel : ListViewModel
	{
		static readonly int m_batchCount = 0;
		
		[SerializeField] private ListView listview;
		
		[SerializeField] private int m_startWithIndex;
		
		[SerializeField] private int m_headIndex;
		
		[SerializeField] private int m_tailIndex;
		
		[SerializeField] private List<ArticlePicture> m_plainTagList;
		
		[SerializeField] private static Dictionary<NearbyCardConfigKey,bool> config = new Dictionary<NearbyCardConfigKey, bool>
		{
			{NearbyCardConfigKey.ShowAuthorPortrait,false}
		};
		
		public int StartWithIndex
		{
			set{m_startWithIndex = value;}
		}
		
		public List<List<ArticlePicture>> TagList
		{
			set{
				// Appends each row's pictures in order without clearing first, so setting it twice
				// keeps both sets; rows [a, b, c] and [d] give a, b, c, d, with d at index 3.
				value.ForEach(delegate(List<ArticlePicture> row) {
					row.ForEach(delegate(ArticlePicture picture) {
						m_plainTagList.Add( picture );
					});
				});
			}
		}
		
		protected internal List<object> items
		{
			set{
				for( int i=0;i<value.Count; i++)
				{
					// Indexes outside head to tail get an empty-URL placeholder and are noted for
					// batching; with head 2, tail 4 and 7 values, indexes 0, 1, 5 and 6 become
					// placeholders.
					if( i>m_tailIndex||i<m_headIndex)
					{
						m_batchingList.Add( i );
						m_items.Add( new ArticlePicturesThumbnail(){picUrl=""} );
						continue;
					}
					
					m_items.Add( value[i] );
					
				}
				
				LoadBatching();
				
				state = DataState.AllLoaded;
			}
		}
		
		private uint lastSeq;
		
		private bool firstLoaded;
		
		/// <summary>
		/// Gets or sets the items. Including data and holder
		/// </summary>
		/// <value>
		/// The m_items.
		/// </value>
		[SerializeField] protected List<object> m_items;
		
		/// <summary>
		/// Mark the loaded
		/// </summary>
		[SerializeField] protected Dictionary<int,bool> m_loadedArticle;
		
		List<int> m_batchingList = new List<int>();
		
		protected internal void Awake()
		{
			m_items = new List<object>();
			m_plainTagList = new List<ArticlePicture>();
			m_loadedArticle = new Dictionary<int, bool>();
		}
		
		protected internal void OnDestroy()
		{
			
		}
		
		protected void PrepareForMore(object obj)
		{
		}
		
		/// <summary>
		/// Loads the batching. And start the loading
		/// </summary>
		protected void LoadBatching()
		{
		}
		
		/// <summary>
		/// Scrolls to target.
		/// </summary>
		public void ScrollToTarget()
		{
			// FirstInside turns AutoLayout on, so after it the index is passed as is; otherwise it
			// is passed negated.
			if( listview.AutoLayout )
			{
				listview.ScrollTo( m_startWithIndex );
			}
			else
			{
				listview.ScrollTo( -m_startWithIndex );
			}
		}
		
		public void SetFakeData()
		{
			// Indexes reset to 0 and items are rebuilt from plain pictures alone, which drops
			// fetched articles. m_loadedArticle and firstLoaded are left as they are, so a later
			// FirstInside on this instance fetches nothing.
			m_headIndex = 0;
			m_tailIndex = 0;
			m_startWithIndex = 0;
			
			m_items.Clear();
			m_batchingList.Clear();
			
			for( int i=0;i<m_plainTagList.Count; i++ )
			{
				m_items.Add(m_plainTagList[i]);
			}
			
			listview.autoCenter = false;
			ShowItems();
		}
		
		/// <summary>
		/// Fills items up to the one after the start index and, once only, fetches the articles
		/// around the start, each into its item.
		/// </summary>
		public void FirstInside()
		{
			listview.AutoLayout = true;
			listview.autoCenter = true;
			m_items.Clear();
			
			for( int i=0;i<m_plainTagList.Count;i++ )
			{
				m_items.Add(m_plainTagList[i]);
				
				// With start 5 and 10 pictures, items 0 to 6 are added and articles 4, 5 and 6 are
				// fetched. A start of 0, or of the last index, adds every picture and fetches
				// none. The three indexes stay in range because start is at least 1 and a picture
				// after it exists.
				if( i>m_startWithIndex && m_startWithIndex!=0)
				{
					if( !firstLoaded )
					{
						Load(new List<int> { m_startWithIndex-1, m_startWithIndex, m_startWithIndex+1 });
						firstLoaded = true;
					}
					
					break;
				}
			}
			ShowItems();
		}
		
		public void Load(List<int> indexRange)
		{
			for( int i=0;i<indexRange.Count; i++)
			{
				// Already-marked indexes are removed from the caller's own list, and the i-- keeps
				// the loop on the next entry. Marking happens before the request, so a failed
				// request is not retried for those indexes.
				if( !m_loadedArticle.ContainsKey( indexRange[i]) )
				{
					m_loadedArticle[indexRange[i]] = true;
				}else
				{
					indexRange.RemoveAt(i--);
				}
			}
			
			if(indexRange.Count==0)
				return;
			
			BatchGetArticleInfoReq req = new BatchGetArticleInfoReq();
			
			indexRange.ForEach(delegate(int obj) {
					req.article_id.Add(m_plainTagList[obj].article_id);
					req.author_inner_id.Add(m_plainTagList[obj].inner_id);
			});
			
			TMRequest<BatchGetArticleInfoReq,BatchGetArticleInfoRsp> request = new TMRequest<BatchGetArticleInfoReq,BatchGetArticleInfoRsp>();
			request.ResultCallback = delegate(ITMRequest done, bool success) {
				OnLoad( req, (BatchGetArticleInfoRsp)done.response, success );
			};
			request.DoRequest( req );
		}
		
		private void OnLoad(BatchGetArticleInfoReq req,BatchGetArticleInfoRsp rsp,bool success)
		{
			if( success )
			{
				for( int i=0;i<rsp.author_article_list.Count;i++ )
				{
					ArticlePicturesThumbnail plain = new ArticlePicturesThumbnail( rsp.author_article_list[i] );
					// Each article goes into the slot of the first plain picture with the same
					// article_id.
					m_items[ m_plainTagList.FindIndex( picture => picture.article_id == plain.articleId ) ] = plain;
				}
				ShowItems();
			}
		}
		
		/// <summary>
		/// Hands the items, set whole, to the list's data.
		/// </summary>
		private void ShowItems()
		{
			state = DataState.AllLoaded;
			// Both arguments are the same list, so listeners get one object as old and new value.
			TriggerDataChanged( m_items, m_items );
		}
	}
}
