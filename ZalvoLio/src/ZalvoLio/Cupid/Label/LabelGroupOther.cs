/*
 * Component for another person's tags over two rows of Label components, with a match description
 * label. It answers GetOtherProfileTagRsp through the request callback interface and implements
 * IRecycle. The other person's inner id and a view refresh interface come in through write-only
 * properties.
 */
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PersonalData;
using UnityEngine;

namespace ZalvoLio.Cupid.Label
{
	/// <summary>
	/// 他人详情界面标签显示组件
	/// </summary>
	public class LabelGroupOther : MonoBehaviour, IRecycle
							, IRequestDataInterface<GetOtherProfileTagRsp>
	{
		private bool isStart;
		private ulong otherInnerId;
		public UILabel matchDescriptionLabel;
		public UIWidget container;
		public System.Collections.Generic.List<Label> labels0;
		public System.Collections.Generic.List<Label> labels1;
		private IViewRefreshInterface viewRefreshInterface;
		
		public IViewRefreshInterface m_ViewRefreshInterface
		{
			set
			{
			}
		}
		
		/// <summary>
		/// Write-only: the id can be set here but not read back through this property.
		/// </summary>
		public ulong OtherInnerId
		{
			set
			{
			}
		}
		
		void Start ()
		{
		}
		
		void OnEnable()
		{
		}
		
		public void Init()
		{
		}
		
		
		private void Clear()
		{
			
		}
		
		private void setLabelColor(bool isTransparent, UILabel label)
		{
			
		}
		
		private void setSpriteImage(bool visible,UISprite sprite)
		{
			
		}
		
		/// <summary>
		/// Takes a list of ints beside the tags, the same commonList type the match description
		/// uses.
		/// </summary>
		private void setLabelsTextAndImage(System.Collections.Generic.List<Label> labels
		                                   , System.Collections.Generic.List<Tag> tags
		                                   , System.Collections.Generic.List<int> commonList
		                                   )
		{
		}
		
		private void UpdateLabelMatchDescription(System.Collections.Generic.List<int> commonList)
		{
		}
		
		
		public void OnStart()
		{
		}
		
		public void OnEnd()
		{
		}
		
		public void OnSuccess(GetOtherProfileTagRsp rsp)
		{
		}
		
		public void OnFailed(ZalvoLio.UnityNetwork.MsgInfo msgInfos)
		{
		}
		
		public void OnRecycle()
		{
		}

	}
}
