/*
 * Row component for one protocol Tag, with tag and button labels, a button sprite, a box collider
 * and a status button; it answers ModifyShowTagRsp through the request callback interface.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using UnityEngine;

namespace ZalvoLio.Cupid.Label
{
	/// <summary>
	/// 个人资料-编辑标签 相关控件
	/// </summary>
	public class PersonalLabel : MonoBehaviour, IRequestDataInterface<ModifyShowTagRsp>
	{
		public UILabel tagLabel;
		public UILabel buttonLabel;
		public UISprite buttonSprite;
		public BoxCollider boxCollider;
		public ButtonBehaviour statusButton;

        // 保存着当前Tag的所有信息。
		public Tag m_data;
		
		private List<Tag> tagList;

		public Tag data
		{
			set
			{
			}
		}
		
		void Start ()
		{

		}

		void Update ()
		{

		}

        /// <summary>
        /// NGUI sends OnClick to the object a click hits, so this private method can still be
        /// called.
        /// </summary>
        void OnClick()
        {
        }

        public void SetupTag()
        {
        }

        void ChangeStatus(object obj)
        {

        }

		public void OnStart()
		{

		}

		public void OnEnd()
		{

		}
		
		public void OnSuccess(ModifyShowTagRsp result)
		{

		}
		
		public void OnFailed(ZalvoLio.UnityNetwork.MsgInfo msgInfos)
		{

		}
	}
}
