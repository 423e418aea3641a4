/*
 * Component whose Play stores a tag widget and an auto-play flag. With non-null data, Play also
 * subscribes to the collection's change event and marks the collection as having new comments, and
 * each later change sets that flag again. It also keeps paging values and two static guide flags.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid.ImageComments;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Layouting;
using UnityEngine;

namespace ZalvoLio.Cupid.ImageComments
{
	public class ImageCommentHandler: MonoBehaviour
	{	
		/// <summary>
		/// readonly only stops the reference being reassigned; the list contents can still change.
		/// </summary>
		private static readonly List<string> templates = new List<string>((new string[]{
			"Check me out"
		}));
		
		// lbs信息
		private ulong articleId;
		private ulong authorInnerId;
		
		// 评论相关信息
		private int beginIndex = 0;
		private int pageNum = 2;
		private string status;
		private bool mIsAutoPlay;
		private CommentsAnimator commentAnimator;

		// 漫画层
		private UIWidget mTagWidget;

		// 是否播动 摇一摇引导区域
		private const string NEARBY_GUIDE_KEY = "NearbyCommentGuide";
		private const string NEARBY_TAGGUIDE_KEY = "NearbyTagGuide";
		private static bool mIsCommentGuide = false;
		private static bool mIsTagGuide = false;

		private NearbyCommentCollection comments = null;

		void Awake () 
		{
		}
		
		void OnNearbyCommentChange(object obj)
		{
			comments.HasNewComment = true;
		}
		
		/// <summary>
		/// 开始播放
		/// </summary>
		/// <returns>The play.</returns>
		public void Play(NearbyCommentCollection data, UIWidget tagWidget, bool isAutoPlay)
		{
			// 漫画层
			mTagWidget = tagWidget;

			mIsAutoPlay = isAutoPlay;
			
			// With null data only the widget and flag are stored; comments keeps its earlier
			// value.
			if (data != null) 
			{
				comments = data;
				comments.AddNewListChangedEventHandler(OnNearbyCommentChange);
				comments.HasNewComment = true;
				return;
			}
		}

		public void Stop(bool isTouch)
		{
		}

		// Use this for initialization
		void Start () 
		{
		}

		void OnDisable()
		{
		}
	}
}
