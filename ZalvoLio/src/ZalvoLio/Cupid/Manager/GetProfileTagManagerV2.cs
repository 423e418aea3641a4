/*
 * Implements INetDispatch and IRecycle behind a private constructor. Both requests deliver plain
 * List<string> results instead of typed responses, and only one private handler is declared. All
 * bodies here are empty, so calls have no effect.
 */
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Manager
{
	public class GetProfileTagManagerV2 : INetDispatch, IRecycle
	{
		public static GetProfileTagManagerV2 instance;

		private Hashtable resultHashtable;

		private GetProfileTagManagerV2()
		{
		}

		public void GetOwnProfileTag(IRequestDataInterface<List<string>> resultInterface)
		{
		}

		public void GetOtherProfileTag(ulong innerId, IRequestDataInterface<List<string>> resultInterface)
		{
		}

		public void didRecivedMsg(MsgInfo msg)
		{
		}

		private void HandleOwnerProfileTagResult(MsgInfo msg)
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
