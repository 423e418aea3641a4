/*
 * Task card in a list that fills its labels from a UserTask and styles its button according to the
 * task's status.
 */
using UnityEngine;

using ZalvoLio.Cupid.Common;
using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;


namespace ZalvoLio.Cupid.Task
{
	public class TaskCardView : ListItemView
	{
		/// <summary>
		/// Values run from 0 to 3 in order, matching the uint status compared in
		/// SyncWithDataContext.
		/// </summary>
		public enum TaskStatus
		{
			NONE = 0,		//无状态
			STARTING,		//开始状态
			FINISHED,		//完成
			RECEIVED,		//领取
		}
		
		[SerializeField] private UILabel TaskNameLabel;
		[SerializeField] private UILabel AwardNumLabel;
		[SerializeField] private UILabel TaskButtonLabel;
		[SerializeField] private UISprite TaskButtonSprite;
		[SerializeField] private UILabel TaskDescLabel;
		[SerializeField] private ButtonBehaviour TaskButton;
		
		private UserTask mCurTask;

		// Use this for initialization
		void Start () {
			
		}
		
		
		protected internal override void SyncWithDataContext (object dataContext)
		{
			mCurTask = dataContext as UserTask;
			
			TaskNameLabel.text = mCurTask.name;
			AwardNumLabel.text = "";
			TaskButtonLabel.text = "";
			TaskDescLabel.text = mCurTask.desc;
			
			TaskButtonLabel.text = "";
			// Plain assignment replaces any earlier handler, so a reused card keeps only one.
			TaskButton.onClick = OnClick;
			
			// A status of 0, or above 3, matches no branch, so the button text stays empty and the
			// sprite keeps whatever was set before.
			if (mCurTask.status == (uint)TaskStatus.STARTING)
			{
				SetTaskState( TaskStatus.STARTING );
			}else if (mCurTask.status == (uint)TaskStatus.FINISHED)
			{
				SetTaskState( TaskStatus.FINISHED );
			}else if (mCurTask.status == (uint)TaskStatus.RECEIVED)
			{
				SetTaskState( TaskStatus.RECEIVED );
			}
		}
		
		private void SetTaskState(TaskStatus status)
		{
			// btnsprInText carries the sprite name and btnsprInSprite the button's text; FINISHED,
			// for example, gives red_button with 已完成.
			string btnsprInText="", btnsprInSprite="";
			
			if (status == TaskStatus.STARTING)
			{
				btnsprInText = "blue_button";
				btnsprInSprite="去完成";
			}else if (status == TaskStatus.FINISHED)
			{
				btnsprInText = "red_button";
				btnsprInSprite="已完成";
			}else if (status == TaskStatus.RECEIVED)
			{
				btnsprInText = "blue_button";
				btnsprInSprite="已领取";
			}
			
			TaskButtonSprite.spriteName = btnsprInText;
			TaskButtonLabel.text = btnsprInSprite;
			// NGUI's UIButton uses normalSprite for its normal state, so it is set to the same
			// name.
			TaskButton.GetComponent<UIButton>().normalSprite=btnsprInText;
		}
		
		//领取奖励
		private void OnClick(object obj)
		{	
		}
		
		 private void GetTaskAward(uint taskId)
		{
		}
		
		private void OnResultCallBack( ITMRequest resultRequest, bool isSuccess)
		{
		}
	}
}
