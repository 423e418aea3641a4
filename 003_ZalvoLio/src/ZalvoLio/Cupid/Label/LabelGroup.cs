using ZalvoLio.Cupid.Store;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.UnityNetwork;
using UnityEngine;

namespace ZalvoLio.Cupid.Label
{
	/// <summary>
	/// 一组标签
	/// </summary>
	public class LabelGroup : MonoBehaviour, IRequestDataInterface<GetOwnerProfileTagRsp>
	{
		/// <summary>
		/// Own-profile tag group, split into two rows of Labels.
		/// </summary>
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
		
		private void setLabelsText(System.Collections.Generic.List<Label> labels, System.Collections.Generic.List<Tag> tags)
		{
			// Label slots beyond tags.Count are cleared, so leftover text from an earlier, longer
			// list never stays on screen.
			for(int i=0; i<labels.Count; ++i)
			{
				if(i < tags.Count)
				{
					// The dot is shown only for tags that have a source.
					if (tags[i].source != null) {
						setSpriteImage (true, labels[i].dot);
					} else {
						setSpriteImage (false, labels[i].dot);
					}
					setLabelColor(true, labels[i].label);
					labels[i].label.text = tags[i].tagString;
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
		}
		
		public void OnFailed(ZalvoLio.UnityNetwork.MsgInfo msgInfos)
		{
		}

		/// <summary>
		/// count is the number of changed tags; OnActiveTagClick passes -1 instead.
		/// </summary>
		private void OnLabelChanged(int count)
		{
			if(onLableChangedListener == null)
			{
				Debug.Log("OnLableChangedListener is null");
				return;
			}
			onLableChangedListener(activeTagLabel, count);
		}
		
		public void OnActiveTagClick()
		{
			if(onLableChangedListener == null)
			{
				Debug.Log("OnLableChangedListener is null");
				return;
			}
			onLableChangedListener(activeTagLabel, -1);
		}
	}

}
