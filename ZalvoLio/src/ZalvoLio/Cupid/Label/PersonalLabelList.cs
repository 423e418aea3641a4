/*
 * Tag editing screen controller that answers two request types through two OnSuccess overloads,
 * GetOwnerAllTagRsp and ModifyShowTagRsp, while OnStart, OnEnd and OnFailed serve both. It lays
 * tags out in a UIGrid and keeps a list of GameObjects.
 */
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using UnityEngine;

namespace ZalvoLio.Cupid.Label
{
	/// <summary>
	/// 编辑标签界面
	/// </summary>
	public class PersonalLabelList : Controller, IRequestDataInterface<GetOwnerAllTagRsp>, IRequestDataInterface<ModifyShowTagRsp>
	{
		public ButtonBehaviour BackButton;
		public UIGrid GridContainer;
		/// <summary>
		/// Static, so both tag lists are shared across instances and reachable from static
		/// PrepareModifiedTagList.
		/// </summary>
		private static List<Tag> originalTagList;
		private static List<Tag> modifiedTagList;
		private List<GameObject> gameObjectList;

		void Start ()
		{
		}

		void Update ()
		{
		}

		public override void OnResume (Hashtable data)
		{
		}

		private void CreateLabelsLayout(List<Tag> tagList)
		{

		}

		private void ClearListObject()
		{

		}

		public static void PrepareModifiedTagList(Tag modifiedTag)
		{
		}

		private void GoBackToGraphicPersonalData (object obj)
		{

		}

		public void OnStart()
		{
		}
		
		public void OnEnd()
		{
		}
		
		public void OnFailed(ZalvoLio.UnityNetwork.MsgInfo msgInfos)
		{
		}

		
		public void OnSuccess(GetOwnerAllTagRsp rsp)
		{

		}

		public void OnSuccess(ModifyShowTagRsp result)
		{
		}
	}
}
