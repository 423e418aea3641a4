/*
 * Dialog handler with an input field, a length message label and a success callback, answering
 * friend type changes through OnSuccess and OnFailed. Its public hooks cover the cancel, send and
 * fail buttons and input changes, and Awake, Start and OnDestroy frame its Unity lifetime.
 */
using System;
using ZalvoLio.Cupid.Manager;
using UnityEngine;

namespace ZalvoLio.Cupid.HistoryScreen
{

	/// <summary>
	/// 认知加载对话框后续处理逻辑。
	/// </summary>
	public class VindicateDialogEventHandler : MonoBehaviour, OnChangeFriendTypeResult
	{
        /// <summary>
        /// Limit value 30; const, so it is set at compile time.
        /// </summary>
        private const int MAX_INPUT_LENGHT = 30;
        private GameObject vindicateFailedDialog;
		public UIInput uiInput;
        public UILabel inputLenghtMessage;
		public VindicateSuccess vindicateCallback;
		private VindicateDialogData vindicateDialogData;

		public void OnVindicationCancelButtonClick()
		{

		}

		void Awake()
		{
		}

		void Start()
		{
		}
		
		void OnDestroy()
		{
		}

        void OnTextBoxShouldTextChanged(object sender, EventArgs eventArgs)
        {
        }

		/// <summary>
		/// Raises the vindication send button click event.
		/// 因为认知按钮需要同时关闭本身和认知的弹出框
		/// </summary>
		public void OnVindicationSendButtonClick()
		{
		}

        public void OnVindicationFailButtonClick()
        {
        }


        public void OnInputContentChanged()
        {
        }

		public void OnSuccess()
        {

		}

		public void OnFailed(ZalvoLio.UnityNetwork.MsgInfo msg)
		{

		}

		/// <summary>
		/// Parameterless delegate, the type of the public vindicateCallback.
		/// </summary>
		public delegate void VindicateSuccess();
		
		
	}
}
