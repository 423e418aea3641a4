/*
 * Implements INetDispatch and IRecycle behind a private constructor and pairs a PurchaseReq with a
 * callback for PurchaseRsp. Every body here is empty, so no request is sent and the callback is
 * never invoked.
 */
using System.Collections;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Venus.Manager
{
	public class PurchaseManager : INetDispatch, IRecycle
	{
		private static PurchaseManager instance;

		private Hashtable hashtable;

		private Hashtable requestHashtable;

		private PurchaseManager()
		{
		}

		public void RequestPurchaseManager(PurchaseReq purchaseReq, IRequestDataInterface<PurchaseRsp> requestResult)
		{
		}

		public void didRecivedMsg(MsgInfo msg)
		{
		}

		public void NotifyError(MsgInfo msg)
		{
		}

		public void OnRecycle()
		{
		}
	}
}
