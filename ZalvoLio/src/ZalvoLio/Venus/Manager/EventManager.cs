/*
 * Serves as the app-wide event hub: the single EventManager from GetInstance carries a public
 * event for each kind of notice, and most events have a method here that raises it with the
 * manager as sender. Every raise method checks for subscribers first and does nothing when there
 * are none, since an event without handlers is null. Some methods build their argument object from
 * plain values, and do so only when someone listens. Handlers run synchronously on the caller's
 * thread in the order they were added; if one throws, the rest are skipped and the exception
 * reaches the caller of the raise method.
 */
using System;
using UnityEngine;


using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;


using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Manage;



using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Manager
{
	using ZalvoLio.Cupid.Common.Event;

	public class EventManager
	{
        /// <summary>
        /// Backing field for the single shared instance that GetInstance creates on first use.
        /// </summary>
        private static EventManager eventManager = null;

        /// <summary>
        /// Creates the manager on the first call and returns that same object after; because it is
        /// never replaced, every handler added to its events stays referenced, and so alive, until
        /// it is removed with -=.
        /// </summary>
        public static EventManager GetInstance()
        {
            if (eventManager == null)
                eventManager = new EventManager();
            return eventManager;
        }

        /// <summary>
        /// Static delegate fields, not events: any code can assign or invoke them, and assigning
        /// with = replaces every handler set before. onFirstLikeDone carries an int; the other
        /// three take no arguments.
        /// </summary>
        public static System.Action<int> onFirstLikeDone;
        public static System.Action onFirstDislikeDone;
        public static System.Action onFirstRegretDone;
        public static System.Action onFirstLikeToEachOtherDone;

		/// <summary>
		/// An event can be raised only from inside this class; other code may only add or remove
		/// handlers, so firing one from outside needs the matching method below.
		/// </summary>
		public event FriendChangeEventHandler friendChangeEventHandler;
		public event NetEventHandler netEventHandler;
		public event ExitChatWindowEventHandler exitChatWindowEventHandler;
		public event TabClickEventHandler tabClickEventHandler;
		public event LuckyListCutDownEventHandler luckyListCutDownEventHandler;
		public event LogoutEventHandler logoutEventHandler;
		public event LoginInEventHandler loginEventHandler;
		public event TestEventHandler testEventHandler;
        public event ReddotEventHandler reddotEventHandler;
        public event MessageListReddotChangedEventHandler messageListReddotChangedEventHandler;
        public event PersonalDataChangedEventHandler personalDataChangedEventHandler;
        public event PersonalDataDeletedEventHandler personalDataDeletedEventHandler;

        /// <summary>
        /// Its raise method passes a plain int message count rather than an EventArgs object.
        /// </summary>
        public event NearbyMessageEvent NearbyMessageEventHandler;
        public event PersonLoveNumberChangedEventHandler personLoveNumberChangedEventHandler;

        /// <summary>
        /// Native keyboard and text box events; the raise methods for show and hide both take
        /// NKeyBoardWillShowEventArgs.
        /// </summary>
        public event NativeKeyBoardWillShow nativeKeyBoardWillShowHandler;
		public event NativeKeyBoardWillHide nativeKeyBoardWillHideHandler;
		public event PopupDisplay popupDisplayHandler;
		public event NativeTextBoxFrameChanged nativeTextBoxFrameChangedHandler;
		public event NativeTextBoxShouldTextChanged nativeTextBoxShouldTextChangedHandler;
		public event NativeTextBoxShouldReturn nativeTextBoxShouldReturnHandler;

		public event KeyBoardLongPressBegan keyBoardLongPressBeganHandler;
		public event KeyBoardLongPressEnd keyBoardLongPressEndHandler;
		public event KeyBoardLongPressCancelled keyBoardLongPressCancelledHandler;

        public event ClickOutEventHandler clickOutEventHandler;
        public event CommErrorEventHandler commErrorEventHandler;
        public event DeleteFriendEventHandler deleteFriendEventHandler;
        public event PushNewFriendEventHandler pushNewFriendEventHandler;

        public event PurchaseHeartEventHandler purchaseHeartEventHandler;

        public event ApplicationBecomeActiveEventHandler applicationBecomeActiveEventHandler;
        public event LocationUpdateEventHandler locationUpdateEventHandler;
        public event ApplicationUIReadyEventHandler UIReadyActiveEventHandler;

        public event LocationRegisterEventHandler locationRegisterEventHandler;

        public event MessageUpdateEventHandler messageUpdateEventHandler;

        public event NearbyPublishEventHandler nearbyPublishEventHandler;
        public event NearbyDeleteEventHandler nearbyDeleteEventHandler;
        public event NearbyPublishSucceedEventHandler nearbyPublishSucceedEventHandler;
        public event NearbyPublishErrorEventHandler nearbyPublishErrorEventHandler;

        public event TaskEventHandler taskEventHandler;

        public event AnswerQuestionFinishEventHandler answerQuestionFinishEventHandler;

        public event ChangeStoreTabEventHandler changeStoreTabEventHandler;

        public event FriendTypeChangedEventHandler friendTypeChangedEventHandler;

        public event NearbyPublishOptionChangeEventHandler nearbyPublishOptionChangeEventHandler;

        public event OnTapStatusBarEvent onTapStatusBarEventHandler;

        public event OnSpecialMessageUpdatedHandler onSpecialMessageUpdatedHandler;

        public event OnGreetSuccessHandler onGreetSuccessHandler;

        public event OnHeaderPhotoChangedHandler onHeaderPhotoChangedHandler;

        public event OnNewGreetingComming onNewGreetingComming;

        public event OnNewTaskHandler onNewTask;
        public event OnNotifyMeetingDataAdded onNotifyMeetingDataAdded;
        public event OnFluencyStateChange onFluencyStateChange;

        public event OnUserIsForbidden onUserIsForbidden; 

        public event OnPushLoginSuccess onPushLoginSuccessEventHandler; 



        /// <summary>
        /// Passes the caller's arguments through unchanged, as do the other raise methods that take
        /// an EventArgs-typed parameter.
        /// </summary>
        public void OnPushLoginSuccess(EventArgs envEventArgs) {
            if(this.onPushLoginSuccessEventHandler != null) {
                this.onPushLoginSuccessEventHandler(this, envEventArgs);
            }
        }
        public void NotifyOnTapStatusBarEvent(EventArgs envEventArgs)
        {
            if (this.onTapStatusBarEventHandler != null) {
                this.onTapStatusBarEventHandler(this, envEventArgs);
            }
        }

        public void NotifyTaskEvent(TaskEventArgs envEventArgs)
        {
            if(this.taskEventHandler != null)
            {
                this.taskEventHandler(this, envEventArgs);
            }
        }

        public void NotifyLocationRegisterUpdate(LocationRegisterEventArgs envEventArgs)
        {
            if(this.locationRegisterEventHandler!=null)
            {
                this.locationRegisterEventHandler(this, envEventArgs);
            }
        }
		/// <summary>
		/// Named like a delegate type but is a method that raises the locationUpdateEventHandler
		/// event; subscribers attach to that event, not to this method.
		/// </summary>
		public void LocationUpdateEventHandler(LocationUpdateEventArgs envEventArgs)
        {
            if (this.locationUpdateEventHandler != null)
            {
                this.locationUpdateEventHandler(this, envEventArgs);
            }

        }

		/// <summary>
		/// Likewise a method that raises commErrorEventHandler with the arguments it is given.
		/// </summary>
		public void CommErrorEventHandler(CommErrorEventArgs envEventArgs)
        {
            if (this.commErrorEventHandler != null)
            {
                this.commErrorEventHandler(this, envEventArgs);
            }
        }

		public void ChangeStoreTab(EventArgs envEventArgs) {
			if (this.changeStoreTabEventHandler != null) {
				this.changeStoreTabEventHandler(this, envEventArgs);
			}
		}




		public void NativeTextBoxShouldReturn(EventArgs envEventArgs)
		{
			if (this.nativeTextBoxShouldReturnHandler != null)
			{
				this.nativeTextBoxShouldReturnHandler(this, envEventArgs);
			}
		}

		public void KeyBoardLongPressBegan(EventArgs envEventArgs)
		{
			if (this.keyBoardLongPressBeganHandler != null)
			{
				this.keyBoardLongPressBeganHandler(this, envEventArgs);
			}
		}

		public void KeyBoardLongPressEnd(EventArgs envEventArgs)
		{
			if (this.keyBoardLongPressEndHandler != null)
			{
				this.keyBoardLongPressEndHandler(this, envEventArgs);
			}
		}

		public void KeyBoardLongPressCancelled(EventArgs envEventArgs)
		{
			if (this.keyBoardLongPressCancelledHandler != null)
			{
				this.keyBoardLongPressCancelledHandler(this, envEventArgs);
			}
		}

		public void NativeTextBoxShouldTextChanged(EventArgs envEventArgs)
		{
			if(this.nativeTextBoxShouldTextChangedHandler != null)
			{
				this.nativeTextBoxShouldTextChangedHandler(this, envEventArgs);
			}
		}
		
		public void NativeTextBoxFrameChanged(NTextBoxFrameChangedEventArgs envEventArgs)
		{
			if(this.nativeTextBoxFrameChangedHandler != null)
			{
				this.nativeTextBoxFrameChangedHandler(this, envEventArgs);
			}
		}

		public void OnNativeKeyBoardWillShow(NKeyBoardWillShowEventArgs envEventArgs)
        {
            if(this.nativeKeyBoardWillShowHandler != null)
            {
                this.nativeKeyBoardWillShowHandler(this, envEventArgs);
            }
        }

		/// <summary>
		/// Raises the hide event with the same NKeyBoardWillShowEventArgs type used for showing.
		/// </summary>
		public void OnNativeKeyBoardWillHide(NKeyBoardWillShowEventArgs envEventArgs)
        {
            if(this.nativeKeyBoardWillHideHandler != null)
            {
                this.nativeKeyBoardWillHideHandler(this, envEventArgs);
            }
        }

        public void PopupDisplay(PopupEventArgs envEventArgs)
        {
            if (this.popupDisplayHandler != null)
            {
                this.popupDisplayHandler(this, envEventArgs);
            }
        }

		public void OnFriendListChanged(FriendChangedEventArgs friendChangedEvent)
		{
			if (this.friendChangeEventHandler != null)
			{
				this.friendChangeEventHandler(this, friendChangedEvent);
			}
		}

		public void OnConnectNetChanged(ConnectNetEventArgs connectNetEventArgs)
		{
			if (this.netEventHandler != null)
			{
				this.netEventHandler(this, connectNetEventArgs);
			}
		}
		
		public void OnTabClickEvent(TabClickEventArgs tabClickEventArgs)
		{
			if (this.tabClickEventHandler != null)
			{
				this.tabClickEventHandler(this, tabClickEventArgs);
			}
		}
		
        public void OnLuckyListCountDownFinished(EventArgs eventArgs)
		{
			if (this.luckyListCutDownEventHandler != null)
			{
				this.luckyListCutDownEventHandler(this, eventArgs);	
			}
		}

        public void OnQuitChatWindow(ExitChatWindowEventArgs eventArgs)
		{
			if (this.exitChatWindowEventHandler != null)
			{
				this.exitChatWindowEventHandler(this, eventArgs);
			}
		}

		/// <summary>
		/// The login and logout pair pass their EventArgs through as given; neither keeps any login
		/// state here.
		/// </summary>
		public void OnLogin(EventArgs eventArgs)
		{
			if (this.loginEventHandler != null)
			{
				this.loginEventHandler(this, eventArgs);
			}
		}

		public void OnLogout(EventArgs eventArgs)
		{
			if (this.logoutEventHandler != null)
			{
				this.logoutEventHandler(this, eventArgs);
			}
		}



        public void OnReddotChanged(ReddotEventArgs reddotEventArgs)
        {
            if (this.reddotEventHandler != null)
			{
                this.reddotEventHandler(this, reddotEventArgs);
			}
        }
        public void OnMessageListReddotChanged(MessageListReddotEventArgs messageListReddotEventArgs)
        {
            if (this.messageListReddotChangedEventHandler != null)
            {
                this.messageListReddotChangedEventHandler(this, messageListReddotEventArgs);
            }
        }

        /// <summary>
        /// Logs the count on every call, even with no subscribers, then hands msgNum itself to the
        /// handlers.
        /// </summary>
        public void OnGetNearbyMessage(int msgNum)
        {
            Debug.Log("devtrace ---- OnGetNearbyMessage = " + msgNum.ToString());
            if (this.NearbyMessageEventHandler != null)
            {
                this.NearbyMessageEventHandler(this, msgNum);
            }
        }

        /// <summary>
        /// Sends EventArgs.Empty, so handlers learn only that the data changed and must read the
        /// new data themselves.
        /// </summary>
        public void OnPersonalDataChanged()
        {
            if (this.personalDataChangedEventHandler != null)
			{
                this.personalDataChangedEventHandler(this, EventArgs.Empty);
			}
        }

        /// <summary>
        /// The ProfileDeleteEventArgs holding articleId is created only when there is a handler.
        /// </summary>
        public void OnPersonDataDeleted(ulong articleId)
        {
            if (this.personalDataDeletedEventHandler != null)
            {
                this.personalDataDeletedEventHandler(this, new ProfileDeleteEventArgs(articleId));
            }
        }

        public void OnPersonLoveNumberChanged()
        {
            if (this.personLoveNumberChangedEventHandler != null) {
                this.personLoveNumberChangedEventHandler(this, EventArgs.Empty);
            }
        }

        public void OnPushCmdClickOut()
        {
            if(this.clickOutEventHandler != null)
            {
                this.clickOutEventHandler(this, EventArgs.Empty);
            }
        }

        public void OnPushNewFriend()
        {
            if (this.pushNewFriendEventHandler != null)
            {
                this.pushNewFriendEventHandler(this, EventArgs.Empty);
            }
        }

        public void OnTestEvent(MyEventArgs myEventArgs)
        {
           if(this.testEventHandler != null)
            {
                this.testEventHandler(this, myEventArgs);
            }
        }

        /// <summary>
        /// Logs on every call, then wraps the friend's inner id in a new DeleteFriendEventArgs for
        /// the handlers.
        /// </summary>
        public void OnDeleteFriend(ulong friendInnderId)
        {
            Debug.Log("EventManager OnDeleteFriend(ulong friendInnderId)");
            if(this.deleteFriendEventHandler!=null)
            {
                this.deleteFriendEventHandler(this, new DeleteFriendEventArgs(friendInnderId));
            }
        }

        /// <summary>
        /// Invokes the same event field that the null check just read.
        /// </summary>
        public void OnPurchaseHeartSuccess(PurchaseHeartEventArgs purchaseHeartEventArgs)
        {
            if(this.purchaseHeartEventHandler!=null)
            {
                purchaseHeartEventHandler(this, purchaseHeartEventArgs);
            }
        }

        /// <summary>
        /// Unlike OnGetNearbyMessage, this logs only when at least one handler is attached.
        /// </summary>
        public void OnApplicationUIReady()
        {
            if(this.UIReadyActiveEventHandler!=null)
            {
                Debug.Log("EventManager.OnApplicationUIReady");
                UIReadyActiveEventHandler(this, EventArgs.Empty);
            }
        }
        public void OnMessageUpdated(MessageUpdateEventArgs messageUpdateEventArgs)
        {
            if(this.messageUpdateEventHandler!=null)
            {
            this.messageUpdateEventHandler(this, messageUpdateEventArgs);
            }
        }

        /// <summary>
        /// The three nearby-publish methods take the same NearbyPublishEventArgs type but raise
        /// separate events, so a handler receives only the stage it subscribed to.
        /// </summary>
        public void OnNearbyPublish(NearbyPublishEventArgs nearbyPublishUpdateEventArgs)
        {
            if (this.nearbyPublishEventHandler != null)
            {
                this.nearbyPublishEventHandler(this, nearbyPublishUpdateEventArgs);
            }
        }

        public void OnNearbyPublishSucceed(NearbyPublishEventArgs nearbyPublishUpdateEventArgs)
        {
            if (this.nearbyPublishSucceedEventHandler != null)
            {
                this.nearbyPublishSucceedEventHandler(this, nearbyPublishUpdateEventArgs);
            }
        }

        public void OnNearbyPublishError(NearbyPublishEventArgs nearbyPublishUpdateEventArgs)
        {
            if (this.nearbyPublishErrorEventHandler != null)
            {
                this.nearbyPublishErrorEventHandler(this, nearbyPublishUpdateEventArgs);
            }
        }

        /// <summary>
        /// Builds NearbyDeleteEventArgs from articleId, only when someone listens.
        /// </summary>
        public void OnNearbyDelete(ulong articleId)
        {
            if (this.nearbyDeleteEventHandler != null)
            {
                this.nearbyDeleteEventHandler(this, new NearbyDeleteEventArgs(articleId));
            }
        }

        public void OnAnswerQuestionFinish()
        {
            if(this.answerQuestionFinishEventHandler!=null)
            {
                this.answerQuestionFinishEventHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Packs inner_id and the new friend type into FriendTypeChangedEventArgs.
        /// </summary>
        public void notifyFriendTypeChanged(ulong inner_id, ZalvoLio.Protocol.Venus.FriendType friendType)
        {
            if(this.friendTypeChangedEventHandler!=null)
            {
                this.friendTypeChangedEventHandler(this, new FriendTypeChangedEventArgs(inner_id, friendType));
            }
        }


        /// <summary>
        /// Sends EventArgs.Empty; handlers must read the current publish options themselves.
        /// </summary>
        public void notifyNearbyPublishOptionChanged()
        {
            if(this.nearbyPublishOptionChangeEventHandler!=null)
            {
                this.nearbyPublishOptionChangeEventHandler(this, EventArgs.Empty);
            }
        }


        public void NotifySpecialMessageUpdated()
        {
            if(this.onSpecialMessageUpdatedHandler!=null)
            {
                this.onSpecialMessageUpdatedHandler(this, EventArgs.Empty);
            }
        }

        public void NotifyGreetSuccess()
        {
            if(this.onGreetSuccessHandler!=null)
            {
                this.onGreetSuccessHandler(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Wraps the caller's list in HeaderPhotoChangedArgs for the handlers.
        /// </summary>
        public void NotifyHeaderPhotoChanged(System.Collections.Generic.List<string> list)
        {
            if(this.onHeaderPhotoChangedHandler!=null)
            {
                this.onHeaderPhotoChangedHandler(this, new HeaderPhotoChangedArgs(list));
            }
        }

        public void NotifyNewGreetingComming()
        {
            if(this.onNewGreetingComming!=null)
            {
                this.onNewGreetingComming(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Like the other parameterless notify methods, sends EventArgs.Empty and carries no data.
        /// </summary>
        public void NotifyNewTask()
        {
            if(onNewTask!=null)
            {
                onNewTask(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Both protocol objects go into one MeetingDataChangedArgs.
        /// </summary>
        public void NotifyMeetingDataAdded(ZalvoLio.Protocol.Venus.PersonInfo info, ZalvoLio.Protocol.Venus.AllUserInfo userInfo)
        {
            if(onNotifyMeetingDataAdded!=null)
            {
                onNotifyMeetingDataAdded(this, new MeetingDataChangedArgs(info, userInfo));
            }
        }

        /// <summary>
        /// Wraps the busy flag and the FPS value in FluencyEventArgs.
        /// </summary>
        public void NotifyFluencyStateChange(bool isBusy, int FPS)
        {
            if(onFluencyStateChange!=null)
            {
                onFluencyStateChange(this, new FluencyEventArgs(isBusy, FPS));
            }
        }

        /// <summary>
        /// Wraps innerId in ForbiddenEventArgs for the handlers.
        /// </summary>
        public void NotifyUserIsForbidden(ulong innerId)
        {
            if(onUserIsForbidden!=null)
            {
                onUserIsForbidden(this, new ForbiddenEventArgs(innerId));
            }
        }
    }
}
