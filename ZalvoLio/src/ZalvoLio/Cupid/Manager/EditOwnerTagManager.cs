/*
 * Implements INetDispatch and IRecycle behind a private constructor and a public static instance
 * field. Every method has an empty body, including both private response handlers, so each call
 * returns without effect.
 */
using System.Collections;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Cupid.Manager
{
	public class EditOwnerTagManager : INetDispatch, IRecycle
	{
		public static EditOwnerTagManager instance;

		private Hashtable resultInterfaceHashTable;

		private EditOwnerTagManager()
		{
		}

		public void OnRecycle()
		{
		}

		public void didRecivedMsg(MsgInfo msg)
		{
		}

		public void NotifyError(MsgInfo msg)
		{
		}

		private void HandleOwnerAllTagRsp(MsgInfo msg)
		{
		}

		private void HandleShowTagRsp(MsgInfo msg)
		{
		}
	}
}
