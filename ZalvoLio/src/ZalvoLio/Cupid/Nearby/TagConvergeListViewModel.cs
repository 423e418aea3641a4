/*
 * Pages through a tag's pictures for a grid. Load and LoadMore send one request for up to 18
 * pictures at a time, moving the start index ahead before the reply arrives. Each reply is
 * appended and split into rows of three. Paging stops once all pictures are in or a request fails.
 */
using System;
using ZalvoLio.Navigation;
using UnityEngine;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.DataPresentation;
using System.Collections.Generic;
using ZalvoLio.Data;
using ZalvoLio.Cupid.Manager;

using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
	public class TagConvergeListViewModel : ListViewModel , IRequestDataInterface<SearchTagRsp>
	{
		const int mPageMaxNum = 18;
		
		int mLocalMaxIndex = 0;
		
		bool mIsLoad = true;
		
		/// <summary>
		/// 该Tag下所有图片的总数量
		/// </summary>
		int mTotalNum;
		
		/// <summary>
		/// 每行最多图片数量
		/// </summary>
		int mLineMaxNum = 3;
		
		List<ArticlePicture> m_items;
		
		string mTagName;
		
		public string TagName
		{
			set{
				mTagName = value;
			}
		}
		
		protected internal void Awake()
		{
			m_items = new List<ArticlePicture>();
		}
		
		/// <summary>
		/// Loads from the specified from.
		/// </summary>
		/// <param name='from'>
		/// From.
		/// </param>
		public override void Load (DataStorage from)
		{
			LoadMore();
		}
		
		public override void LoadMore ()
		{
			if( mIsLoad )
			{
				// Asks again only once the pictures received reach the next start index. After the
				// first request the index is 18, so a second call before 18 pictures have arrived
				// sends nothing.
				if( mLocalMaxIndex<=m_items.Count )
				{
					GetTagImages( mTagName,TagImageSortType.TimeSort );
				}
			}
		}
		
		private void GetTagImages( string tagName,TagImageSortType sortType)
		{
			SearchTagReq req = new SearchTagReq { tag_name = tagName, begin_idx = mLocalMaxIndex, num = mPageMaxNum, sort_type = (int)sortType };
			mLocalMaxIndex += mPageMaxNum;
			state = DataState.Loading;
			new TMRequestHelper<SearchTagReq, SearchTagRsp>().Request(req, this);
		}
		
		public void OnStart()
		{
		}
		
		public void OnEnd()
		{
		}
		
		public void OnSuccess( SearchTagRsp result )
		{
			mTotalNum = result.total_num;
			List<ArticlePicture> pictures = result.article_picture_list;
			// Appends to the flat list and then to the grid: a reply of 8 pictures adds rows of 3,
			// 3 and 2.
			m_items.AddRange(pictures);
			// One row of the grid for each mLineMaxNum pictures.
			for (int i = 0; i < pictures.Count; i += mLineMaxNum)
				Append(pictures.GetRange(i, Math.Min(mLineMaxNum, pictures.Count - i)));
			state = DataState.Loaded;
			
			// Once every picture of the tag is in, nothing more will come, so paging stops.
			if( m_items.Count>=mTotalNum)
			{
				mIsLoad = false;
				state = DataState.AllLoaded;
			}
		}
		
		public void OnFailed( ZalvoLio.UnityNetwork.MsgInfo msgInfos )
		{
			// A failed request ends paging for good, since mIsLoad is never set back to true.
			mIsLoad = false;
			state = DataState.AllLoaded;
		}
		
	}
}
