using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio
{
    /// <summary>
    /// Channel tag view.
    /// </summary>
	public class ChannelTagView : MonoBehaviour
	{
		/// <summary>
		/// 8 tags per page and 24 in total gives 24 / 8 = 3 pages. Pages is expected to hold that
		/// many.
		/// </summary>
		private const int ITEM_PRE_PAGE = 8;
		private const int ITEM_TOTAL = 24;
	
		/// <summary>
		/// The pages are scrolled and snapped by CenteredPage. PageIdentifier shows which page is
		/// current.
		/// </summary>
		public ChannelTagPage[] Pages;
        public UICenterOnChild CenteredPage;
        public ChannelTagPageIdentifier PageIdentifier = null;
        public UnityEngine.GameObject LoadingIdentifier;
        public ZalvoLio.Cupid.NearbyTabBar ReddotListner;
	
		/// <summary>
		/// Null until the first channel response arrives.
		/// </summary>
		protected List<ChannelTag> m_channelTagList = null;
		/// <summary>
		/// The starting y position, stored so the view can be put back after it moves.
		/// </summary>
		protected float m_initY = 0;
		#region//氢弹挂载的私有调用方法

        /// <summary>
        /// Awake this instance.
        /// </summary>
        void Awake()
        {
		}

        /// <summary>
        /// Update this instance.
        /// </summary>
        void Update()
        {
		}
        #endregion //氢弹挂载的私有调用方法

        /// <summary>
        /// Reresh the tag list
        /// </summary>
        public void RereshChannelTagList()
        {
        }

        /// <summary>
        /// Handles the channel response.
        /// </summary>
		/// <param name="rsp">Rsp.</param>
        public void HandleChannelResponse(GetChannelTagsRsp rsp)
        {
        }

        /// <summary>
        /// Enable this instance.
        /// </summary>
		public void Enable()
        {
        }

        /// <summary>
        /// Raises the finished event.
        /// </summary>
		void OnFinished()
        {
		}

        /// <summary>
        /// Disable this instance.
        /// </summary>
		public void Disable()
        {
        }
		
		#region//氢弹挂载的公有调用方法

        /// <summary>
        /// Raises the click tag event.
        /// </summary>
		public void OnClickTag()
        {
		}

        /// <summary>
        /// Raises the request result event.
        /// </summary>
        /// <param name="resultRequest">Result request.</param>
        void OnRequestResult(ITMRequest resultRequest, bool success)
        {
        }
        #endregion //氢弹挂载的公有调用方法
    }
}
