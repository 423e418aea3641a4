/*
 * Declares the callback types used for app events: delegates, two callback interfaces and three
 * enums. Most delegates follow the .NET event shape of a sender plus an args object;
 * GetUserInfoCallback, BatchGetUserInfoCalback and NearbyMessageEvent do not. Delegates with the
 * same parameters are still distinct types, so one method can subscribe to several of them, but an
 * instance of one delegate type cannot be assigned to a variable of another.
 */
using System;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Protocol.Venus;
using UnityEngine;
using ZalvoLio.Venus.Manage;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Venus.Manager
{
    /// <summary>
    /// Receives only the result, with no success flag or error code, unlike the batch form below.
    /// </summary>
    public delegate void GetUserInfoCallback(AllUserInfo allUserInfo);

    /// <summary>
    /// errorCode defaults to 0, so a caller can leave it out on success.
    /// </summary>
    public delegate void BatchGetUserInfoCalback(bool success, BatchGetUserInfoRsp rsp, int errorCode = 0);

    /// <summary>
    /// Handlers that take plain EventArgs carry nothing beyond the sender, so subscribers learn
    /// only that the event happened.
    /// </summary>
    public delegate void ApplicationBecomeActiveEventHandler(object sender, EventArgs eventArgs);
    public delegate void ApplicationUIReadyEventHandler(object sender, EventArgs eventArgs);
    public delegate void AnswerQuestionFinishEventHandler(object sender, EventArgs eventArgs);
    public delegate void ClickOutEventHandler(object sender, EventArgs eventArgs);
    /// <summary>
    /// From here most handlers take an args type specific to the event, which carries its data.
    /// </summary>
    public delegate void CommErrorEventHandler(object sender, CommErrorEventArgs eventArgs);
    public delegate void DeleteFriendEventHandler(object sender, DeleteFriendEventArgs deleteFriendEventArgs);
    public delegate void ExitChatWindowEventHandler(object sender, ExitChatWindowEventArgs eventArgs);
    public delegate void FriendChangeEventHandler(object sender, FriendChangedEventArgs friendChangedEventArgs);
    public delegate void FriendTypeChangedEventHandler(object sender, FriendTypeChangedEventArgs args);
    public delegate void LocationRegisterEventHandler(object sender, LocationRegisterEventArgs eventArgs);
    public delegate void LocationUpdateEventHandler(object sender, LocationUpdateEventArgs eventArgs);
    public delegate void LoginInEventHandler(object sender, EventArgs eventArgs);
    public delegate void LuckyListCutDownEventHandler(object sender, EventArgs eventArgs);
    public delegate void MessageListReddotChangedEventHandler(object sender, MessageListReddotEventArgs args);
    public delegate void MessageUpdateEventHandler(object sender, MessageUpdateEventArgs messageUpdateEventArgs);

    public delegate void NearbyDeleteEventHandler(object sender, NearbyDeleteEventArgs nearbyDeleteEventArgs);

    /// <summary>
    /// Passes a bare int as its second argument instead of an args object.
    /// </summary>
    public delegate void NearbyMessageEvent(object sender, int eventArgs);

    /// <summary>
    /// The error, publish and succeed handlers share NearbyPublishEventArgs, so one method with
    /// that signature can be attached to all three.
    /// </summary>
    public delegate void NearbyPublishErrorEventHandler(object sender, NearbyPublishEventArgs nearbyPublishUpdateEventArgs);

    public delegate void NearbyPublishEventHandler(object sender, NearbyPublishEventArgs nearbyPublishUpdateEventArgs);
    public delegate void NearbyPublishOptionChangeEventHandler(object sender, EventArgs args);

    public delegate void NearbyPublishSucceedEventHandler(object sender, NearbyPublishEventArgs nearbyPublishUpdateEventArgs);
    public delegate void OnGreetSuccessHandler(object sender, EventArgs args);

    public delegate void OnHeaderPhotoChangedHandler(object sender, HeaderPhotoChangedArgs args);

    /// <summary>
    /// Callback pair for a profile tag change; one of the two methods is expected to run per
    /// request.
    /// </summary>
    public interface OnModifyProfileTag
    {
        /// <summary>
        /// Takes no data; success is signalled only by which of the two methods is called.
        /// </summary>
        void OnSuccess();
        /// <summary>
        /// Failure details come in MsgInfo, the same type that IRequestNearbyCardInterface.OnFailed
        /// takes.
        /// </summary>
        void OnFailed(MsgInfo msg);
    }

    public delegate void OnNewGreetingComming(object sender, EventArgs args);

    public delegate void OnNewTaskHandler(object sender, EventArgs args);
    public delegate void OnNotifyMeetingDataAdded(object sender, MeetingDataChangedArgs args);

    public delegate void OnPushLoginSuccess(object sender, EventArgs args);

    public delegate void OnSpecialMessageUpdatedHandler(object sender, EventArgs args);
    public delegate void OnTapStatusBarEvent(object sender, EventArgs args);
    public delegate void OnUserIsForbidden(object sender, ForbiddenEventArgs args);

    public delegate void PersonalDataChangedEventHandler(object sender, EventArgs eventArgs);
    /// <summary>
    /// Unlike the changed handler above, this carries ProfileDeleteEventArgs rather than plain
    /// EventArgs.
    /// </summary>
    public delegate void PersonalDataDeletedEventHandler(object sender, ProfileDeleteEventArgs eventArgs);
    public delegate void PopupDisplay(object sender, PopupEventArgs envEventArgs);
    /// <summary>
    /// Unlike PushNewMessageEventHandler below, a new friend push passes only plain EventArgs.
    /// </summary>
    public delegate void PushNewFriendEventHandler(object sender, EventArgs eventArgs);

    public delegate void PushNewMessageEventHandler(object sender, PushNewMessageEventArgs pushNewMessageEvent);

    public delegate void ReddotEventHandler(object sender, ReddotEventArgs reddotEventArgs);

    public delegate void TabClickEventHandler(object sender, TabClickEventArgs tabClickEventArgs);

    public delegate void TaskEventHandler(object sender, TaskEventArgs barTaskEventArgs);
    public delegate void TestEventHandler(object sender, MyEventArgs myEventArgs);

    /// <summary>
    /// Takes plain EventArgs, so logout carries no data to subscribers.
    /// </summary>
    public delegate void LogoutEventHandler(object sender, EventArgs evnEventArgs);

    public delegate void PurchaseHeartEventHandler(object sender, PurchaseHeartEventArgs eventArgs);
	
	public delegate void NetEventHandler(object sender, ConnectNetEventArgs connectNetEventArgs);
	
	public delegate void ChangeStoreTabEventHandler(object sender, EventArgs eventArgs);

    /// <summary>
    /// 如果还没有获取到过附近的人，那么只有调用appmanager去请求
    /// 如果已经获取过附近的人，那么调用本类
    /// </summary>
    public interface IRequestNearbyCardInterface
    {
        /// <summary>
        /// isNew tells the caller whether newItems replace the list or extend it.
        /// </summary>
        void OnSuccess(bool isNew, List<NearbyCard> newItems);
        /// <summary>
        /// Failure passes only MsgInfo; no list comes with it.
        /// </summary>
        void OnFailed(MsgInfo msgInfos);
    }

    /// <summary>
    /// Values start at 1, so 0 is not a valid LoadType.
    /// </summary>
    public enum LoadType
    {
        Refresh = 1,
        LoadMore = 2
    }
    
    /// <summary>
    /// Follows the sender plus args shape, with FluencyEventArgs as the args.
    /// </summary>
    public delegate void OnFluencyStateChange(object sender, FluencyEventArgs args);

    /// <summary>
    /// Yes and No are 1 and 2, so a default 0 matches neither.
    /// </summary>
    public enum ForceUpdate
    {
        Yes = 1,
        No = 2
    }
}
