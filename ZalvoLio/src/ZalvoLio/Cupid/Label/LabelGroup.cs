/*
 * Requests GetOwnerProfileTagReq and spreads the returned tags over two rows of Label components.
 * OnSuccess fills the first row up to its label count, puts the rest in the second, then reports
 * the total to the change listener. OnActiveTagClick reports -1 to that listener instead, so
 * listeners must tell -1 apart from a count.
 */
using ZalvoLio.Cupid.Store;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Network.Request;
using UnityEngine;

namespace ZalvoLio.Cupid.Label
{
	/// <summary>
	/// 一组标签
	/// </summary>
	public class LabelGroup : MonoBehaviour, IRequestDataInterface<GetOwnerProfileTagRsp>
	{
		private bool isStart;
		public UIWidget container;
		public System.Collections.Generic.List<Label> labels0;
		public System.Collections.Generic.List<Label> labels1;
		public UILabel activeTagLabel;
		private OnLableChangedListener onLableChangedListener;
		
		void Start ()
		{
					
		}

		void OnEnable()
		{
		}

		public void SetOnLabelChangedListener(OnLableChangedListener listener)
		{
			onLableChangedListener = listener;
		}

		public void Init()
		{
			// Each Init sends a new request; replies come back to this component's OnSuccess or
			// OnFailed.
			new TMRequestHelper<GetOwnerProfileTagReq, GetOwnerProfileTagRsp>().Request(new GetOwnerProfileTagReq(), this);
		}
		

		private void Clear()
		{

		}

		private void setLabelColor(bool isTransparent, UILabel label)
		{
			
		}

		private void setSpriteImage(bool visible,UISprite sprite)
		{
			sprite.enabled = visible;
		}
		
		private void setLabelsText(System.Collections.Generic.List<Label> labels, System.Collections.Generic.List<Tag> tags)
		{
			// Walks the labels, not the tags: extra labels are blanked and tags beyond the label
			// count are dropped.
			for(int i=0; i<labels.Count; ++i)
			{
				if(i < tags.Count)
				{
					// The dot is shown only for tags the profile shows.
					if (tags[i].status == TagStatus.kTagShow) {
						setSpriteImage (true, labels[i].dot);
					} else {
						setSpriteImage (false, labels[i].dot);
					}
					setLabelColor(true, labels[i].label);
					labels[i].label.text = tags[i].name;
				}
				else
				{
					setSpriteImage(false, labels[i].dot);
					setLabelColor(true, labels[i].label);
					labels[i].label.text = "";
				}
			}
		}

		public void OnStart()
		{
		}

		public void OnEnd()
		{
		}
		
		public void OnSuccess(GetOwnerProfileTagRsp rsp)
		{
			// The first row takes as many tags as it has labels, the second row the rest.
			int first = System.Math.Min(labels0.Count, rsp.tag_list.Count);
			// Example: 3 labels in row one and 5 tags give first 3, so row one shows tags 0-2 and
			// row two tags 3-4; with 2 tags, row two gets an empty range.
			setLabelsText(labels0, rsp.tag_list.GetRange(0, first));
			setLabelsText(labels1, rsp.tag_list.GetRange(first, rsp.tag_list.Count - first));
			// The count includes tags neither row had room for.
			OnLabelChanged(rsp.tag_list.Count);
		}
		
		public void OnFailed(ZalvoLio.UnityNetwork.MsgInfo msgInfos)
		{
		}

		private void OnLabelChanged(int count)
		{
			if(onLableChangedListener == null)
			{
				Debug.Log("OnLableChangedListener is null");
				return;
			}
			onLableChangedListener.OnLabelChanged(count);
		}
		
		public void OnActiveTagClick()
		{
			if(onLableChangedListener == null)
			{
				Debug.Log("OnLableChangedListener is null");
				return;
			}
			onLableChangedListener.OnLabelChanged(-1);
		}
	}

}
