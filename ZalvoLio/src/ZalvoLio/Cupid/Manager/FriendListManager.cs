/*
 * Extends BaseFriendManager and implements INetDispatch and IRecycle. Its public methods take a
 * ulong inner ID, a callback for List<HistoryPerson>, or, for follow, unfollow and ban, a typed
 * success action and a MsgInfo failure action. Every method body here is empty, so each call
 * returns at once and no callback passed in is invoked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Manager
{
	public class FriendListManager : BaseFriendManager, INetDispatch, IRecycle
	{
		private Hashtable hashtable;

		private Hashtable frientTypeHashtable;

		private Hashtable deleteFriendHashtable;

		public IRequestDataInterface<List<HistoryPerson>> mMainTab;

		public static FriendListManager instance;

		/// <summary>
		/// The constructor is public even though a static instance field exists, so nothing here
		/// limits the class to one object.
		/// </summary>
		public FriendListManager()
		{
		}

		public void GetLikeFriendList(IRequestDataInterface<List<HistoryPerson>> requestResult, bool isLoadLocalData)
		{
		}

		public void GetUnlickFriendList(IRequestDataInterface<List<HistoryPerson>> result, bool loadLocalData)
		{
		}

		/// <summary>
		/// The three list getters share LoadFriendList's callback-and-bool shape but drop its
		/// FriendType list; GetMainTabFriendList takes the bool first.
		/// </summary>
		public void GetFriendList(IRequestDataInterface<List<HistoryPerson>> requestResult, bool loadLocalData)
		{
		}

		private void LoadFriendList(List<FriendType> friendTypeList, IRequestDataInterface<List<HistoryPerson>> requestResult, bool isLoadLocalData)
		{
		}

		public void GetMainTabFriendList(bool needLoadDatabase, IRequestDataInterface<List<HistoryPerson>> result)
		{
		}

		public void deleteFriendship(ulong innerId)
		{
		}

		/// <summary>
		/// This overload adds an IRequestDataInterface&lt;MsgInfo&gt; callback, the same type
		/// RemoveFriendReq takes.
		/// </summary>
		public void deleteFriendship(ulong innderId, IRequestDataInterface<MsgInfo> callback)
		{
		}

		public void didRecivedMsg(MsgInfo msg)
		{
		}

		private void DeleteFriendInfo(ulong deleteInnerId)
		{
		}

		public void NotifyError(MsgInfo msg)
		{
		}

		private void GetFriendListReq(List<FriendType> typeList, IRequestDataInterface<List<HistoryPerson>> requestResult)
		{
		}

		private void RemoveFriendReq(ulong id, IRequestDataInterface<MsgInfo> callback)
		{
		}

		public void GetMoreRecommendReq(IGetMoreRecommendRequestResult requestResult)
		{
		}

		private void LoadLocalFriendList(List<FriendType> typeList, IRequestDataInterface<List<HistoryPerson>> requestResult)
		{
		}

		private void ParseFriendListToUserList(List<FriendInfo> friendInfoList, Action<List<AllUserInfo>> callback)
		{
		}

		public void FollowUser(ulong innerId, Action<FollowRsp> onSuccess, Action<MsgInfo> onFailed)
		{
		}

		public void UnFollowUser(ulong innerId, Action<UnFollowRsp> onSuccess, Action<MsgInfo> onFailed)
		{
		}

		public void BanUser(ulong innerId, Action<AddBlackListRsp> onSuccess, Action<MsgInfo> onFailed)
		{
		}

		public void OnRecycle()
		{
		}
	}
}
