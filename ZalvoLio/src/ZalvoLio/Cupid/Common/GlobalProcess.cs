/*
 * A task operation that gathers app-wide handlers: task lifecycle overrides, login, logout,
 * click-out and communication-error events, foreground, background, memory-warning and quit hooks,
 * native keyboard and text-box callbacks, and a comment alert on a timer. OnTapStatusBar is the
 * only one with a body. It forwards the tap to EventManager as a status-bar event, so any listener
 * of that event reacts to it.
 */
using System;
using System.Timers;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Common
{
	public class GlobalProcess : ZalvoLio.Cupid.Manager.AbstractTaskOperation
	{
		private LoginInEventHandler loginInEventHandler;
		private LogoutEventHandler loginoutEventHandler;
		private ClickOutEventHandler clickOutEventHandler;
		private CommErrorEventHandler commErrorEventHandler;
		private long mActiveTime;
		/// <summary>
		/// A System.Timers.Timer, whose Elapsed callbacks run on a thread-pool thread, not on
		/// Unity's main thread.
		/// </summary>
		private Timer mAlertTimer;
		/// <summary>
		/// Static, so one value is shared by every GlobalProcess instance.
		/// </summary>
		private static long mGoCommentTime = 0L;

		public override void TaskShow(TaskEventArgs eventargs)
		{
		}

		public override void TaskDestory(TaskEventArgs eventargs)
		{
		}

		public override void TaskUpdate(TaskEventArgs eventargs)
		{
		}

		private void Start()
		{
		}

		private void OnLogin(object sender, EventArgs eventArgs)
		{
		}

		private void OnLogout(object sender, EventArgs eventArgs)
		{
		}

		private void doLogout()
		{
		}

		private void RecycleDaoInstances()
		{
		}

		private void RecycleManagerInstance()
		{
		}

		private void OnClickOutEvent(object sender, EventArgs eventArgs)
		{
		}

		private void ResetService()
		{
		}

		private void delayReset()
		{
		}

		private void OnCommErrorEvent(object sender, CommErrorEventArgs eventArgs)
		{
		}

		private void OnDestroy()
		{
		}

		private void didReciveRemoteToken(string token)
		{
		}

		private void OnApplicationForward()
		{
		}

		private void OnApplicationBackward()
		{
		}

		private void OnApplicationDidReceiveMemoryWarning()
		{
		}

		private void ApplicationWillTerminate()
		{
		}

		private void OnTapStatusBar()
		{
			// EventArgs.Empty is passed because the tap carries no data.
			EventManager.GetInstance().NotifyOnTapStatusBarEvent(EventArgs.Empty);
		}

		private void OnApplicationBecomeActive()
		{
		}

		private void OnApplicationQuit()
		{
		}

		private void OnApplicationResignActive()
		{
		}

		public void OnGetLoginStatus(LoginRsp rsp)
		{
		}

		private void OnNativeKeyBoardWillShow(string data)
		{
		}

		private void OnNativeKeyBoardWillHide(string data)
		{
		}

		private void OnTextBoxHeightChanged(string data)
		{
		}

		private void OnTextBoxShouldChangeText()
		{
		}

		private void OnTextBoxShouldReturn()
		{
		}

		private void OnPushNewFriendEventHandler(object sender, EventArgs eventArgs)
		{
		}

		private void SetupCommentAlert()
		{
		}

		private void SetupAlertTimer(float time)
		{
		}

		private void KeyBoardLongPressBegan()
		{
		}

		private void KeyBoardLongPressEnd()
		{
		}

		private void KeyBoardLongPressCancelled()
		{
		}
	}
}
