using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using VenusProtocol = ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Manager;
namespace ZalvoLio.Cupid.Manager
{
	/* Handers to Handle different friend operation.
	 * */
    public class DislikeOperationHandler : IChangeFriendStatusResult , IRequestDataInterface<RefuseNearbyFriendRsp>, IFriendOperationHandler
    {
        /// <summary>
        /// Set by HandlerFriendOperation so the async result callbacks can report back to the
        /// caller.
        /// </summary>
        FriendOperationCallback friendOperationCallback = null;

        /// <summary>
        /// This overload takes FriendInfo from an imported namespace. The overload below takes
        /// VenusProtocol.FriendInfo, a different type.
        /// </summary>
        public void HandlerFriendOperation(FriendInfo friendInfo, FriendOperationCallback callback)
        {
        }


        /// <summary>
        /// Raises the change success event.
        /// </summary>
        public void OnChangeSuccess(bool exceedLimit)
        {
        }

        /// <summary>
        /// Raises the change failed event.
        /// </summary>
        /// <param name="msg">Message.</param>
        public void OnChangeFailed(MsgInfo msg)
        {  
        }

        /// <summary>
        /// Raises the start event.
        /// </summary>
        public void OnStart()
        {
        }

        /// <summary>
        /// Raises the end event.
        /// </summary>
        public void OnEnd()
        {
        }

        /// <summary>
        /// Raises the success event.
        /// </summary>
        /// <param name="result">Result.</param>
        public void OnSuccess(RefuseNearbyFriendRsp result)
        {
        }

        /// <summary>
        /// Raises the failed event.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        public void OnFailed(MsgInfo msgInfos)
        {
        }

        /// <summary>
        /// Overload for the ZalvoLio.Protocol.Venus FriendInfo, which satisfies
        /// IFriendOperationHandler.
        /// </summary>
        public void HandlerFriendOperation(VenusProtocol.FriendInfo friendInfo, FriendOperationCallback callback)
        {
        }
    }

    /// <summary>
    /// Like-side counterpart of DislikeOperationHandler. It has the same callbacks, typed to
    /// VindicateFriendRsp.
    /// </summary>
    public class LikeOperationHandler : IChangeFriendStatusResult, IRequestDataInterface<VindicateFriendRsp>, IFriendOperationHandler
    {
        FriendOperationCallback friendOperationCallback = null;

        public void HandlerFriendOperation(FriendInfo friendInfo, FriendOperationCallback callback)
        {
        }

        /// <summary>
        /// Raises the change success event.
        /// </summary>
        public void OnChangeSuccess(bool exceedLimit)
        {
        }

        /// <summary>
        /// Raises the change failed event.
        /// </summary>
        /// <param name="msg">Message.</param>
        public void OnChangeFailed(MsgInfo msg)
        {
        }

        /// <summary>
        /// Raises the start event.
        /// </summary>
        public void OnStart()
        {
        }

        /// <summary>
        /// Raises the end event.
        /// </summary>
        public void OnEnd()
        {
        }

        /// <summary>
        /// Raises the success event.
        /// </summary>
        /// <param name="result">Result.</param>
        public void OnSuccess(VindicateFriendRsp result)
        {
        }

        /// <summary>
        /// Raises the failed event.
        /// </summary>
        /// <param name="msgInfos">Message infos.</param>
        public void OnFailed(MsgInfo msgInfos)
        {
        }

        /// <summary>
        /// Overload for the ZalvoLio.Protocol.Venus FriendInfo, which satisfies
        /// IFriendOperationHandler.
        /// </summary>
        public void HandlerFriendOperation(VenusProtocol.FriendInfo friendInfo, FriendOperationCallback callback)
        {
        }

    }


    /// <summary>
    /// Implements only the change-status result, with no typed network response interface.
    /// </summary>
    public class RetrieveOperationHandler : IChangeFriendStatusResult, IFriendOperationHandler
    {
        FriendOperationCallback friendOperationCallback = null;
        public void HandlerFriendOperation(FriendInfo friendInfo, FriendOperationCallback callback)
        {
        } 
        /// <summary>
        /// Raises the change success event.
        /// </summary>
        public void OnChangeSuccess(bool exceedLimit)
        {
        }

        /// <summary>
        /// Raises the change failed event.
        /// </summary>
        /// <param name="msg">Message.</param>
        public void OnChangeFailed(MsgInfo msg)
        {
        }

        public void HandlerFriendOperation(VenusProtocol.FriendInfo friendInfo, FriendOperationCallback callback)
        {
        }

    }


    /// <summary>
    /// Uses OnChangeFriendTypeResult instead of IChangeFriendStatusResult. Its success callback
    /// takes no arguments.
    /// </summary>
    public class RevindicateOperationHandler: OnChangeFriendTypeResult, ZalvoLio.Cupid.Manager.IFriendOperationHandler
    {
		/// <summary>
		/// Unlike the other handlers, this field has no initializer and a different name.
		/// </summary>
		FriendOperationCallback callback;

		public RevindicateOperationHandler()
        {
            
		}

		public void OnSuccess()
        {
            
        }

		public void OnFailed(MsgInfo msg)
        {
            
        }

		public void HandlerFriendOperation(VenusProtocol.FriendInfo friendInfo, FriendOperationCallback callback)
        {
            
        }
    }

    /// <summary>
    /// Carries a success flag plus the server MsgInfo back to the operation caller.
    /// </summary>
    public class FriendOperationResult
    {
        public bool isSuccess;
        public MsgInfo msgInfo;

        public FriendOperationResult(bool isSuccess, MsgInfo msgInfo)
        {
        }
    }

    /// <summary>
    /// The loadLocalData flag selects reading the local store instead of the network.
    /// </summary>
    public class FriendRequestParameter
    {
        public bool loadLocalData = false;
        public FriendRequestParameter(bool isLoadLocalData)
        {
        }
    }
}
