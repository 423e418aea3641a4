/*
 * Tag layer over a picture: it keeps a table from each PictureTag to the GameObject drawn for it,
 * removes tags on request and holds one callback each for showing text input and for tag clicks.
 * Awake also sets the shared dialog's prompt text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio;
using ZalvoLio.Layouting;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Navigation;
using ZalvoLio.Utilities;


namespace ZalvoLio
{
    /// <summary>
    /// 标签
	///
	/// 发布器添加人名标签，点击之后弹出热门人名标签heart list，
	/// 对推荐人名最多有一张错误，就会弹出文本输入框，让用户输入已经输入的内容，
	/// 如果用户没有输入内容，那么tag显示为 “神秘人”
	///
	/// 当没有更多标签的时候，返回nil
	///
	/// # 事件循环说明
	///
	///   页面对框的拖拽，有两种情况：
	///   1、框没满；这时候除了tag，其余的都要有点击事件，比如点击瓦片，是引出复选框的
	///   2、框已满；扣掉瓦片，其余的点击都要有点击事件，比如点击复选框
	///
	///   这里主要处理tag事件，其余事件依次传播
	///   tag事件：
	///   包含子控件，热门标签除了标签文本不响应点击事件外，其余的都响应点击事件
	///   其他标签除了输入框外，都响应点击事件
	/// </summary>
	[ExecuteInEditMode]
	[RequireComponent(typeof(UIWidget))]
	[RequireComponent (typeof(BoxCollider))]
	public class NearbyTagView : MonoBehaviour 
	{
		const string TAG = "NearbyTag";
		// 用来计算是否超过文本最大长度的魔法数字
		public int MaxTagNum = 3;
		/// <summary>
		/// Public, so a value set in the Inspector overrides this default of 5, as it does
		/// MaxTagNum's 3.
		/// </summary>
		public int MaxWordLength = 5;
		public int width;
		public int height;

		public bool isEditable;
		/// <summary>
		/// Maps each PictureTag to the GameObject created for it; DeleteTag uses it to find what to
		/// destroy.
		/// </summary>
		Hashtable tagTable;

		UIWidget mWidget;
		GameObject prefab;

		// 用来储存当前tag
		[HideInInspector]
		public PictureTag currentTag = null;
		// 来判断更改标签方向的一个锁
		bool isAddTagLock;

		// 添加tag的时候会调起键盘，走唯一通道
		public delegate void OnShowTextInput();
		public delegate void OnTagClickCallback(PictureTag tag);

		private OnShowTextInput _onShowTextInput = null;
		private OnTagClickCallback _onTagClickCallback = null;

		/// <summary>
		/// ExecuteInEditMode makes this run in the editor too, so the shared dialog's label is set
		/// there as well.
		/// </summary>
		void Awake() 
		{
			TmUftFramework.BossDialog.NGUIBossDialog mDialogController = TmUftFramework.BossDialog.NGUIBossDialog.GetInstance();
			mDialogController.SetLabelText("请输入你的文本:");
		}

		void OnClick()
		{
		}

		void UnlockTagLock()
		{
			isAddTagLock = false;
		}

		void OnTagTransformChangeDirection(NearbyTag tag, TagDirection direction)
		{
		}
		/// <summary>
		/// 由页面传入一个数组，更新当前的tagvie
		/// 此类提供渲染标签的方法
		/// </summary>
		/// <param name="tag_list">Tag data.</param>
		public void SetTagList (List<PictureTag> tag_list) 
		{ 
		}

		public void OnTagClick(NearbyTag tag)
		{
		}

		// 传入一个数据，创建一个tag
		private void AddTag (PictureTag tagData)
		{
		}


		public void DeleteTag(PictureTag tagData)
		{
			
			Debug.Log(tagData.tag_name);
			// The GameObject is read before Remove drops the entry; Destroy takes effect at the
			// end of the frame, and a tag not in the table yields null from the Hashtable indexer.
			GameObject tagGo = (GameObject)tagTable[tagData];
			Destroy (tagGo);
			tagTable.Remove (tagData);

		}

		void ShowTextInput(PictureTag tag)
		{
		}

		public void SetLabelText(string text)
		{
		}

		public void SetOnShowTextView(OnShowTextInput onShowTextInput)
		{
			// Replaces any earlier callback; only one is held at a time.
			_onShowTextInput = onShowTextInput;
		}

		public void SetOnTagClick(OnTagClickCallback onTagClick)
		{
            _onTagClickCallback = onTagClick;
		}
	}
}
