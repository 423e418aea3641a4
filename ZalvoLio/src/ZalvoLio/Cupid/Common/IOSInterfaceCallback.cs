/*
 * A Unity component that receives purchase and restore outcomes as string parameters. It also
 * implements the request-data interface for PurchaseRsp, through OnStart, OnEnd, OnSuccess and
 * OnFailed. Every method body is empty.
 */
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
	public class IOSInterfaceCallback : MonoBehaviour, ZalvoLio.Venus.Data.IRequestDataInterface<PurchaseRsp>
	{
		private static IOSInterfaceCallback m_instance;

		public void UpdatePurchaseInfoIfNeed()
		{
		}

		public void OnTransactionCompleted(string parameter)
		{
		}

		public void OnTransactionCancelled(string paramter)
		{
		}

		public void OnTransactionFailed(string parameter)
		{
		}

		public void OnRestorationCompleted(string parameter)
		{
		}

		public void OnRestorationFailed(string paramter)
		{
		}

		public void OnStart()
		{
		}

		private void ShowLoadingPopup()
		{
		}

		public void OnEnd()
		{
		}

		public void OnSuccess(PurchaseRsp result)
		{
		}

		private static void ShowPurchaseSuccesDialog(PurchaseRsp result)
		{
		}

		public void OnFailed(MsgInfo msgInfos)
		{
		}
	}
}
